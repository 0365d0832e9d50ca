/*
 * Runs a two-level branching conversation with one NPC. When Interaction is called and the player
 * clicks, StartInteraction turns the player and camera toward the NPC's spine bone and can turn
 * the NPC's body and head toward the player. Introduccion fills every line for the current
 * language and offers two choices; each choice either offers two more choices or, at a leaf,
 * stores a closing line and ends the conversation. A leaf schedules Liberar after a delay based on
 * text length. Liberar restores the cursor, movement and the NPC's pose, and allows interaction
 * again two seconds later, after which a click only repeats the stored closing line.
 */
using RootMotion.FinalIK;
using UnityEngine;

public class NPC2Dials77 : MonoBehaviour
{
	public LangController lang;

	public MasterPlayer master;

	public InputManager input;

	public DialogoScript dialogScript;

	public BotonesDecisionesScript decisiones;

	/// <summary>
	/// Found on this same GameObject in Start; its solver target and weight are driven by
	/// GirarCabeza and LiberarCabeza.
	/// </summary>
	private LookAtIK lookik;

	/// <summary>
	/// Found in Start; used to record and restore the current clip and to set the "Talk" integer
	/// parameter.
	/// </summary>
	private Animator anim;

	/// <summary>
	/// Gates all input in Interaction. It is cleared when a conversation starts and set again only
	/// by PuedeInteractuar, two seconds after Liberar, so clicks during a conversation cannot
	/// restart it.
	/// </summary>
	public bool puedeInteractuar;

	/// <summary>
	/// Set by each of the four leaf branches. Nothing in this class clears it, so once it is set,
	/// Interaction only replays finalDialogo.
	/// </summary>
	public bool interaccionFinalizada;

	/// <summary>
	/// When true, the NPC's body turns toward the player, plays "Idle1" and random talk gestures,
	/// and is turned back and returns to its saved clip in Liberar.
	/// </summary>
	public bool animarCuerpo;

	/// <summary>
	/// When true, the look-at IK is aimed at the player's head object during the conversation and
	/// faded out afterwards.
	/// </summary>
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
	/// Delay in seconds, written by SetCooldownTime just before each Invoke that reads it. It
	/// covers both when the choice buttons are re-enabled and when Liberar runs.
	/// </summary>
	private float cooldownTime;

	/// <summary>
	/// All line fields are written only by GenerateText. The single names are level one, "x1"/"x2"
	/// are level two, respuesta is a player button label, dialogo is the NPC's reply to it, and
	/// final is the repeated closing line.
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
	/// Caches components that Interaction and the coroutines use, so those must not run before
	/// Start.
	/// </summary>
	private void Start()
	{
		lookik = base.gameObject.GetComponent<LookAtIK>();
		anim = base.gameObject.GetComponent<Animator>();
	}

	/// <summary>
	/// A click handler that is checked on every call. While interaction is allowed, the crosshair
	/// is always shown red. The first click before the conversation has finished starts it; once it
	/// has finished, each click just reposts finalDialogo. When interaction is not allowed, it
	/// shows the no-interaction crosshair instead.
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
	/// Order matters here: the NPC's rotation and current clip are saved before the body coroutine
	/// and anim.Play("Idle1") overwrite them. Otherwise Liberar would restore the conversation
	/// pose.
	/// </summary>
	public void StartInteraction()
	{
		// Unlocks and shows the cursor so the decision buttons can be clicked; Liberar reverses
		// both.
		master.Interactuando = true;
		Cursor.visible = true;
		Cursor.lockState = CursorLockMode.None;
		// The player turns toward a spine bone found by its path in the rig. Both player turns use
		// a speed factor of 2.
		Transform direccion = base.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
		master.GirarCuerpo(direccion, 2f);
		master.GirarCamara(direccion, 2f);
		originalRotation = base.gameObject.transform.rotation;
		// Indexing [0] requires at least one clip playing on layer 0 at this moment.
		AnimatorClipInfo[] currentAnimatorClipInfo = anim.GetCurrentAnimatorClipInfo(0);
		originalAnimation = currentAnimatorClipInfo[0].clip.name;
		if (animarCuerpo)
		{
			// Speed 2 makes the turn take about half a second. At 60 fps, i grows by about 0.033 a
			// frame, so roughly 30 frames.
			StartCoroutine(GirarCuerpo(((Component)master).gameObject.transform, 2f));
			anim.Play("Idle1");
		}
		if (animarCabeza)
		{
			StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
		}
		// Cleared before the dialogue starts so repeated Interaction calls stop reaching
		// StartInteraction.
		puedeInteractuar = false;
		Introduccion();
	}

	/// <summary>
	/// GenerateText runs here on every conversation start, so a language change takes effect at the
	/// next conversation.
	/// </summary>
	public void Introduccion()
	{
		GenerateText();
		dialogScript.NewDialog(introduccion, HEXColor);
		SetCooldownTime(introduccion);
		// Wires the two buttons to Dialogo1 and Dialogo2 with their labels. They are disabled and
		// then re-enabled by name after cooldownTime, so the player cannot answer before the line
		// has had time to be read.
		decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
		decisiones.DeshabilitarBotones();
		// Invoke looks the method up by name on decisiones, so "ActivarBotones" must match a
		// method there exactly.
		decisiones.Invoke("ActivarBotones", cooldownTime);
		if (animarCuerpo)
		{
			HablarAnimacion();
		}
	}

	/// <summary>
	/// Second-level node for the first choice: shows dialogo1 and offers the 1x1 and 1x2 leaves,
	/// following the same disable-then-delayed-enable pattern as Introduccion.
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
	/// Leaf node. It clears the choices instead of offering new ones and schedules Liberar on this
	/// component after cooldownTime. It then records the closing line and marks the conversation
	/// finished.
	/// </summary>
	public void Dialogo1x1()
	{
		dialogScript.NewDialog(dialogo1x1, HEXColor);
		SetCooldownTime(dialogo1x1);
		decisiones.Limpiar();
		// Liberar runs after the reply's reading time, so the player keeps control of the cursor
		// until then.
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
	/// Leaf with the same steps as Dialogo1x1, storing final1x2 as the line to repeat.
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
	/// Second-level node for the second choice; it offers the 2x1 and 2x2 leaves.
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
	/// Leaf with the same steps as Dialogo1x1, storing final2x1.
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
	/// Leaf with the same steps as Dialogo1x1, storing final2x2.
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
	/// Undoes StartInteraction. It locks and hides the cursor, turns movement and the camera back
	/// on, turns the NPC back and restores its clip, and fades the head IK.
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
			anim.Play(originalAnimation);
		}
		if (animarCabeza)
		{
			StartCoroutine(LiberarCabeza());
		}
		// The two-second wait keeps the same click that closes the dialogue from immediately
		// triggering Interaction again. Since interaccionFinalizada is already true, the next
		// click only shows finalDialogo.
		Invoke("PuedeInteractuar", 2f);
	}

	public void PuedeInteractuar()
	{
		puedeInteractuar = true;
	}

	/// <summary>
	/// The integer overload of Random.Range excludes its maximum, so num is 1 to 6, and every case
	/// matches one of the six branches, which all do the same thing. For example, num 4 sets Talk
	/// to 4 and schedules a reset to 0 after 1.5 s. If this is called again within 1.5 s, the
	/// earlier pending reset still fires and can cut the newer gesture short.
	/// </summary>
	public void HablarAnimacion()
	{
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

	/// <summary>
	/// Returns Talk to 0, the value outside the 1 to 6 range that HablarAnimacion picks from.
	/// </summary>
	private void ResetAnimacion()
	{
		anim.SetInteger("Talk", 0);
	}

	/// <summary>
	/// Lowers the IK weight by 2 per second. From 0.97 it takes about half a second, and the last
	/// step can take it slightly below zero, for example 0.01 minus 0.033 at 60 fps. The loop stops
	/// once the weight is at or below 0.0001.
	/// </summary>
	private System.Collections.IEnumerator LiberarCabeza()
	{
		while (lookik.solver.IKPositionWeight > 0.0001f)
		{
			lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
			yield return null;
		}
	}

	/// <summary>
	/// Slides a look target from the "Frente" child's position, sampled once at the start, to the
	/// target's position at the NPC's own height. It calls LookAt each frame, and tiempo sets the
	/// speed: with 2 the sweep takes about 0.5 s.
	/// </summary>
	private System.Collections.IEnumerator GirarCuerpo(Transform direccion, float tiempo)
	{
		float i = 0f;
		Vector3 posFrente = ((Component)this).gameObject.transform.Find("Frente").position;
		// Using this object's y for the end point keeps the final facing level instead of tilting
		// toward the target's height.
		Vector3 posDireccion = new Vector3(((Component)direccion).transform.position.x, ((Component)this).gameObject.transform.position.y, ((Component)direccion).transform.position.z);
		// The loop exits before i reaches 1, so the last LookAt uses an i just under 1. That
		// target is a point on the line very near posDireccion.
		while (i < 0.9999f)
		{
			((Component)this).transform.LookAt(Vector3.Lerp(posFrente, posDireccion, i));
			i += Time.deltaTime * tiempo;
			yield return null;
		}
	}

	/// <summary>
	/// Aims the look-at solver at the given head transform and ramps its weight up with i. The last
	/// value assigned stays below 0.9999 and is not raised to 1; at 60 fps with tiempo 2 it ends
	/// around 0.97 to 0.999.
	/// </summary>
	private System.Collections.IEnumerator GirarCabeza(Transform direccion, float tiempo)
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
	/// Each frame lerps from the current rotation, not the start rotation, with t growing 0.5 per
	/// second. This converges faster than linear, and the loop ends after about two seconds, very
	/// close to rot.
	/// </summary>
	private System.Collections.IEnumerator RegresarRotacion(Quaternion rot)
	{
		float i = 0f;
		while (i < 0.9999f)
		{
			((Component)this).gameObject.transform.rotation = Quaternion.Lerp(((Component)this).gameObject.transform.rotation, rot, i);
			i += Time.deltaTime * 0.5f;
			yield return null;
		}
	}

	/// <summary>
	/// Assigns all seventeen line fields at once, with one case per language index from 0 to 9. If
	/// LangIndex is outside that range, nothing is assigned and the fields keep their previous
	/// values, which are null before the first successful call.
	/// </summary>
	private void GenerateText()
	{
		switch (lang.LangIndex)
		{
		case 0:
			introduccion = "Terminal 81 era un gran lugar, hasta que esos capitalistas lo arruinaron con su apertura economica";
			respuesta1 = "¿Quien arruino Terminal 81?";
			respuesta2 = "¿Como era antes?";
			dialogo1 = "Los traidores politicos neoliberales y capitalistas, Brasil era el pais mas industrializado de Latinoamerica hasta que introdujeron su 'Modernizacion' y 'Apertura'";
			respuesta1x1 = "¿Pero eso no fue bueno?";
			dialogo1x1 = "Mira a tu alrededor, lleno de vagabundos, prostitutas, ladrones y secuestradores, ¿Te parece que fue algo bueno?";
			final1x1 = "Este barrio... No, este pais esta arruinado";
			respuesta1x2 = "¿Como podriamos mejorar?";
			dialogo1x2 = "Deberiamos volver a defender a nuestros trabajadores y a nuestras industrias de las potencias extranjeras, pero por supuesto eso no sucedera mientras tengamos a estos politicos";
			final1x2 = "Este barrio... No, este pais esta arruinado";
			dialogo2 = "Era un lugar precioso, increible, no habia ni un vagabundo, todo estaba limpio, podias salir a la calle sin miedo, era lo mejor";
			respuesta2x1 = "Suena muy bien";
			dialogo2x1 = "Por supuesto, era muy bueno, muy buenos tiempos, siento pena por los jovenes como tu que solo conocen esta basura";
			final2x1 = "Este barrio... No, este pais esta arruinado";
			respuesta2x2 = "¿Que le sucedio?";
			dialogo2x2 = "Los traidores politicos neoliberales y capitalistas, Brasil era el pais mas industrializado de Latinoamerica hasta que introdujeron su 'Modernizacion' y 'Apertura'";
			final2x2 = "Este barrio... No, este pais esta arruinado";
			break;
		case 1:
			introduccion = "Terminal 81 was a great place, until those capitalists ruined it with their economic opening";
			respuesta1 = "Who ruined Terminal 81?";
			respuesta2 = "How was it before?";
			dialogo1 = "The neoliberal and capitalist political traitors, Brazil was the most industrialized country in Latin America until they introduced their 'Modernization' and 'Opening'";
			respuesta1x1 = "But that wasn't good?";
			dialogo1x1 = "Look around you, full of homeless people, prostitutes, thieves and kidnappers, do you think it was a good thing?";
			final1x1 = "This neighborhood... No, this country is ruined";
			respuesta1x2 = "How could we improve?";
			dialogo1x2 = "We should go back to defending our workers and our industries from foreign powers, but of course that won't happen as long as we have these politicians";
			final1x2 = "This neighborhood... No, this country is ruined";
			dialogo2 = "It was a beautiful place, incredible, there wasn't a single homeless person, everything was clean, you could go outside without fear, it was the best";
			respuesta2x1 = "Sounds great";
			dialogo2x1 = "Of course, it was very good, very good times, I feel sorry for young people like you who only know this garbage";
			final2x1 = "This neighborhood... No, this country is ruined";
			respuesta2x2 = "What happened to it?";
			dialogo2x2 = "The neoliberal and capitalist political traitors, Brazil was the most industrialized country in Latin America until they introduced their 'Modernization' and 'Opening'";
			final2x2 = "This neighborhood... No, this country is ruined";
			break;
		case 2:
			introduccion = "O Terminal 81 era um ótimo lugar, até que aqueles capitalistas o arruinaram com sua abertura econômica";
			respuesta1 = "Quem estragou o Terminal 81?";
			respuesta2 = "Como era antes?";
			dialogo1 = "Os traidores políticos neoliberais e capitalistas, o Brasil era o país mais industrializado da América Latina até que introduziram sua 'Modernização' e 'Abertura'";
			respuesta1x1 = "Mas isso não foi bom?";
			dialogo1x1 = "Olhe ao seu redor, cheio de mendigos, prostitutas, ladrões e sequestradores, você acha que foi bom?";
			final1x1 = "Este bairro... Não, este país está arruinado";
			respuesta1x2 = "Como podemos melhorar?";
			dialogo1x2 = "Deveríamos voltar a defender nossos trabalhadores e nossas indústrias de potências estrangeiras, mas é claro que isso não acontecerá enquanto tivermos esses políticos";
			final1x2 = "Este bairro... Não, este país está arruinado";
			dialogo2 = "Era um lugar lindo, incrível, não tinha um morador de rua, tudo limpo, você podia sair sem medo, era o melhor";
			respuesta2x1 = "Parece ótimo";
			dialogo2x1 = "Claro, foram muito bons, muito bons tempos, tenho pena de jovens como vocês que só conhecem esse lixo";
			final2x1 = "Este bairro... Não, este país está arruinado";
			respuesta2x2 = "O que aconteceu com ele?";
			dialogo2x2 = "Os traidores políticos neoliberais e capitalistas, o Brasil era o país mais industrializado da América Latina até que introduziram sua 'Modernização' e 'Abertura'";
			final2x2 = "Este bairro... Não, este país está arruinado";
			break;
		case 3:
			introduccion = "Il Terminal 81 era un gran bel posto, finché quei capitalisti non lo rovinarono con la loro apertura economica";
			respuesta1 = "Chi ha rovinato il Terminal 81?";
			respuesta2 = "Com'era prima?";
			dialogo1 = "I traditori politici neoliberisti e capitalisti, il Brasile era il paese più industrializzato dell'America Latina fino a quando non hanno introdotto la loro 'Modernizzazione' e 'Apertura'";
			respuesta1x1 = "Ma non andava bene?";
			dialogo1x1 = "Guardati intorno, pieno di barboni, prostitute, ladri e rapitori, pensi sia stata una buona cosa?";
			final1x1 = "Questo quartiere... No, questo paese è in rovina";
			respuesta1x2 = "Come possiamo migliorare?";
			dialogo1x2 = "Dovremmo tornare a difendere i nostri lavoratori e le nostre industrie dalle potenze straniere, ma ovviamente questo non accadrà finché avremo questi politici";
			final1x2 = "Questo quartiere... No, questo paese è in rovina";
			dialogo2 = "Era un posto bellissimo, incredibile, non c'era un solo senzatetto, tutto era pulito, si poteva uscire senza paura, era il massimo";
			respuesta2x1 = "Suona alla grande";
			dialogo2x1 = "Certo, è stato molto bello, molto bello, mi dispiace per i giovani come te che conoscono solo questa spazzatura";
			final2x1 = "Questo quartiere... No, questo paese è in rovina";
			respuesta2x2 = "Cosa gli è successo?";
			dialogo2x2 = "I traditori politici neoliberisti e capitalisti, il Brasile era il paese più industrializzato dell'America Latina fino a quando non hanno introdotto la loro 'Modernizzazione' e 'Apertura'";
			final2x2 = "Questo quartiere... No, questo paese è in rovina";
			break;
		case 4:
			introduccion = "Le terminal 81 était un super endroit, jusqu'à ce que ces capitalistes le ruinent avec leur ouverture économique";
			respuesta1 = "Qui a ruiné le terminal 81\u00A0?";
			respuesta2 = "Comment c'était avant ?";
			dialogo1 = "Traîtres politiques néolibéraux et capitalistes, le Brésil était le pays le plus industrialisé d'Amérique latine jusqu'à ce qu'ils introduisent leur 'Modernisation' et leur 'Ouverture'";
			respuesta1x1 = "Mais ce n'était pas bon ?";
			dialogo1x1 = "Regarde autour de toi, plein de sans-abris, de prostituées, de voleurs et de kidnappeurs, penses-tu que c'était une bonne chose\u00A0?";
			final1x1 = "Ce quartier... Non, ce pays est ruiné";
			respuesta1x2 = "Comment pourrions-nous nous améliorer\u00A0?";
			dialogo1x2 = "Nous devrions recommencer à défendre nos travailleurs et nos industries contre les puissances étrangères, mais bien sûr cela n'arrivera pas tant que nous aurons ces politiciens";
			final1x2 = "Ce quartier... Non, ce pays est ruiné";
			dialogo2 = "C'était un endroit magnifique, incroyable, il n'y avait pas un seul sans-abri, tout était propre, on pouvait sortir sans crainte, c'était le mieux";
			respuesta2x1 = "Ça a l'air génial";
			dialogo2x1 = "Bien sûr, c'était de très bons, très bons moments, je suis désolé pour les jeunes comme vous qui ne connaissent que ces ordures";
			final2x1 = "Ce quartier... Non, ce pays est en ruine";
			respuesta2x2 = "Que lui est-il arrivé\u00A0?";
			dialogo2x2 = "Traîtres politiques néolibéraux et capitalistes, le Brésil était le pays le plus industrialisé d'Amérique latine jusqu'à ce qu'ils introduisent leur 'Modernisation' et leur 'Ouverture'";
			final2x2 = "Ce quartier... Non, ce pays est ruiné";
			break;
		case 5:
			introduccion = "Terminal 81 war ein toller Ort, bis die Kapitalisten ihn mit ihrer wirtschaftlichen Öffnung ruiniert haben";
			respuesta1 = "Wer hat Terminal 81 ruiniert?";
			respuesta2 = "Wie war es vorher?";
			dialogo1 = "Die neoliberalen und kapitalistischen politischen Verräter, Brasilien war das am stärksten industrialisierte Land Lateinamerikas, bis sie ihre 'Modernisierung' und 'Öffnung' einführten";
			respuesta1x1 = "Aber das war nicht gut?";
			dialogo1x1 = "Schauen Sie sich um, voller Obdachloser, Prostituierter, Diebe und Entführer, denken Sie, dass es eine gute Sache war?";
			final1x1 = "Diese Nachbarschaft... Nein, dieses Land ist ruiniert";
			respuesta1x2 = "Wie könnten wir uns verbessern?";
			dialogo1x2 = "Wir sollten unsere Arbeiter und unsere Industrien wieder gegen ausländische Mächte verteidigen, aber das wird natürlich nicht passieren, solange wir diese Politiker haben";
			final1x2 = "Diese Nachbarschaft... Nein, dieses Land ist ruiniert";
			dialogo2 = "Es war ein wunderschöner Ort, unglaublich, es gab keinen einzigen Obdachlosen, alles war sauber, man konnte ohne Angst nach draußen gehen, es war das Beste";
			respuesta2x1 = "Klingt großartig";
			dialogo2x1 = "Natürlich waren es sehr gute, sehr gute Zeiten, es tut mir leid für junge Leute wie dich, die nur diesen Müll kennen";
			final2x1 = "Diese Nachbarschaft... Nein, dieses Land ist ruiniert";
			respuesta2x2 = "Was ist damit passiert?";
			dialogo2x2 = "Die neoliberalen und kapitalistischen politischen Verräter, Brasilien war das am stärksten industrialisierte Land in Lateinamerika, bis sie ihre 'Modernisierung' und 'Öffnung' einführten";
			final2x2 = "Diese Nachbarschaft... Nein, dieses Land ist ruiniert";
			break;
		case 6:
			introduccion = "Терминал 81 был прекрасным местом, пока эти капиталисты не разрушили его своим экономическим открытием";
			respuesta1 = "Кто разрушил Терминал 81?";
			respuesta2 = "Как это было раньше?";
			dialogo1 = "Неолиберальные и капиталистические политические предатели, Бразилия была самой промышленно развитой страной в Латинской Америке, пока они не ввели свои 'Модернизацию' и 'Открытие'";
			respuesta1x1 = "Но это было нехорошо?";
			dialogo1x1 = "Оглянитесь вокруг, полно бомжей, проституток, воров и похитителей людей, вы думаете, это было хорошо?";
			final1x1 = "Этот район... Нет, эта страна разрушена";
			respuesta1x2 = "Что мы можем улучшить?";
			dialogo1x2 = "Мы должны вернуться к защите наших рабочих и нашей промышленности от иностранных держав, но, конечно, этого не произойдет, пока у нас есть эти политики";
			final1x2 = "Этот район... Нет, эта страна разрушена";
			dialogo2 = "Это было прекрасное место, невероятное, здесь не было ни одного бомжа, все было чисто, можно было выходить на улицу без страха, это было лучше всего";
			respuesta2x1 = "Звучит здорово";
			dialogo2x1 = "Конечно, это были очень хорошие, очень хорошие времена, мне жаль таких молодых людей, как вы, которые только и знают эту фигню";
			final2x1 = "Этот район... Нет, эта страна разрушена";
			respuesta2x2 = "Что с ним случилось?";
			dialogo2x2 = "Неолиберальные и капиталистические политические предатели, Бразилия была самой промышленно развитой страной в Латинской Америке, пока они не ввели свои 'Модернизацию' и 'Открытие'";
			final2x2 = "Этот район... Нет, эта страна разрушена";
			break;
		case 7:
			introduccion = "Terminal 81 是一个很棒的地方，直到那些资本家用他们的经济开放毁了它";
			respuesta1 = "谁毁了 81 号航站楼？";
			respuesta2 = "之前怎么样？";
			dialogo1 = "新自由主义和资本主义的政治叛徒，巴西是拉丁美洲工业化程度最高的国家，直到他们引入了他们的'现代化'和'开放'";
			respuesta1x1 = "但是那不好吗？";
			dialogo1x1 = "看看你周围，到处都是无家可归的人、妓女、小偷和绑架者，你认为这是一件好事吗？";
			final1x1 = "这个社区......不，这个国家已经毁了";
			respuesta1x2 = "我们如何改进？";
			dialogo1x2 = "我们应该回去保护我们的工人和我们的工业免受外国势力的侵害，但当然，只要我们有这些政客，这就不会发生";
			final1x2 = "这个社区......不，这个国家已经毁了";
			dialogo2 = "这是一个美丽的地方，令人难以置信，没有一个无家可归的人，一切都很干净，你可以毫无恐惧地外出，这是最好的";
			respuesta2x1 = "听起来不错";
			dialogo2x1 = "当然，那是非常好的，非常好的时代，我为你这种只知道这些垃圾的年轻人感到遗憾";
			final2x1 = "这个社区......不，这个国家已经毁了";
			respuesta2x2 = "发生了什么事？";
			dialogo2x2 = "新自由主义和资本主义的政治叛徒，在他们引入'现代化'和'开放'之前，巴西是拉丁美洲工业化程度最高的国家";
			final2x2 = "这个社区......不，这个国家已经毁了";
			break;
		case 8:
			introduccion = "ターミナル 81 は素晴らしい場所でしたが、資本家が経済開放で台無しにしてしまいました";
			respuesta1 = "ターミナル 81 を台無しにしたのは誰?";
			respuesta2 = "以前はどうでしたか?";
			dialogo1 = "新自由主義と資本主義の政治的裏切り者であるブラジルは、彼らが「近代化」と「開放」を導入するまで、ラテンアメリカで最も工業化された国でした";
			respuesta1x1 = "でも、それは良くなかった?";
			dialogo1x1 = "ホームレス、売春婦、泥棒、誘拐犯でいっぱいのあなたの周りを見てください。それは良いことだったと思いますか?";
			final1x1 = "この界隈は…いや、この国は滅びている";
			respuesta1x2 = "どうすれば改善できるでしょうか?";
			dialogo1x2 = "外国勢力から労働者と産業を守ることに立ち返るべきですが、もちろん、これらの政治家がいる限り、そうはなりません";
			final1x2 = "この界隈は…いや、この国は滅びている";
			dialogo2 = "美しい場所でした。信じられないほどです。ホームレスの人は一人もいませんでした。すべてがきれいでした。恐れることなく外に出ることができました。最高でした。";
			respuesta2x1 = "いいですね";
			dialogo2x1 = "もちろん、とても良い時代でした。このゴミしか知らないあなたのような若者には申し訳ありません";
			final2x1 = "この界隈は…いや、この国は滅びている";
			respuesta2x2 = "どうしたの?";
			dialogo2x2 = "新自由主義と資本主義の政治的裏切り者であるブラジルは、彼らが「近代化」と「開放」を導入するまで、ラテンアメリカで最も工業化された国でした";
			final2x2 = "この界隈は…いや、この国は滅びている";
			break;
		case 9:
			introduccion = "터미널 81은 그 자본가들이 경제적 개방으로 그것을 망칠 때까지 훌륭한 장소였습니다";
			respuesta1 = "누가 터미널 81을 망쳤습니까?";
			respuesta2 = "예전에는 어땠나요?";
			dialogo1 = "신자유주의와 자본주의의 정치적 반역자, 브라질은 '현대화'와 '개방'을 도입하기 전까지 라틴 아메리카에서 가장 산업화된 국가였습니다.";
			respuesta1x1 = "근데 별로였어?";
			dialogo1x1 = "노숙자, 매춘부, 도둑, 납치범으로 가득한 주변을 둘러보세요. 좋은 일이라고 생각하시나요?";
			final1x1 = "이 동네... 아니, 이 나라는 망했어";
			respuesta1x2 = "어떻게 개선할 수 있을까요?";
			dialogo1x2 = "우리는 외세로부터 노동자와 산업을 보호하는 일로 돌아가야 하지만 물론 이러한 정치인이 있는 한 그런 일은 일어나지 않을 것입니다.";
			final1x2 = "이 동네... 아니, 이 나라는 망했어";
			dialogo2 = "아름다운 곳이었습니다. 믿을 수 없었습니다. 노숙자가 한 명도 없었습니다. 모든 것이 깨끗했습니다. 두려움 없이 외출할 수 있었습니다. 최고였습니다.";
			respuesta2x1 = "좋네요";
			dialogo2x1 = "물론 아주 좋았고 아주 좋은 시간이었습니다. 이 쓰레기만 아는 당신 같은 젊은 사람들에게 미안합니다.";
			final2x1 = "이 동네... 아니, 이 나라는 망했어";
			respuesta2x2 = "무슨 일이 있었나요?";
			dialogo2x2 = "신자유주의와 자본주의의 정치적 반역자, 브라질은 '현대화'와 '개방'을 도입하기 전까지 라틴 아메리카에서 가장 산업화된 국가였습니다.";
			final2x2 = "이 동네... 아니, 이 나라는 망했어";
			break;
		}
	}

	/// <summary>
	/// Maps text length to a delay in four non-overlapping ranges: under 30 gives 2 s, 30 to 49
	/// gives 3 s, 50 to 89 gives 4 s, and 90 or more gives 5 s. For example, 29 gives 2, 30 gives
	/// 3, 89 gives 4 and 90 gives 5. Length counts UTF-16 characters, so scripts with denser
	/// characters get shorter delays for the same meaning.
	/// </summary>
	private void SetCooldownTime(string texto)
	{
		if (texto.Length < 30)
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
