/*
 * Runs a one-time branching conversation with an animated character. A click while interaction is
 * allowed turns the player and camera toward the character. It can also turn the character's body
 * and head toward the player, then shows an opening line with two reply buttons. Each reply shows
 * a new line and offers two more replies, and each of those four leaves ends the exchange, stores
 * a closing line and schedules Liberar to hand control back. Text for every node is filled from a
 * per-language switch when the conversation starts, and each line's length decides how long the
 * buttons stay disabled. Later clicks only repeat the stored closing line, and all delays use
 * Unity Invoke by method name or coroutines, so those string names must match the methods exactly.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.Rendering.PostProcessing;

	public class NPC2Dials73 : MonoBehaviour
	{
		/// <summary>
		/// Scene references that must be assigned before Interaction runs: lang picks the text set,
		/// master supplies the player's ray, movement, mouse, head and turning helpers, and
		/// decisiones receives the reply callbacks and labels.
		/// </summary>
		public LangController lang;
		public MasterPlayer master;
		public InputManager input;
		public DialogoScript dialogScript;
		public BotonesDecisionesScript decisiones;
		//ik look at
		private LookAtIK lookik;
		//anim
		private Animator anim;
		//interaccion y animaciones
		public bool puedeInteractuar;
		/// <summary>
		/// Set by any of the four ending nodes. Once true, Interaction no longer restarts the
		/// conversation and a click only repeats finalDialogo; nothing shown here clears it again.
		/// </summary>
		public bool interaccionFinalizada;
		/// <summary>
		/// animarCuerpo gates the body turn, the Idle1 and talk animator changes, and the return to
		/// the saved rotation and clip; animarCabeza gates the look-at IK fade in and fade out.
		/// </summary>
		public bool animarCuerpo;
		public bool animarCabeza;
		//colorhex
		public string HEXColor;
		/// <summary>
		/// Snapshot taken in StartInteraction and read back in Liberar to restore the pose the
		/// character had before talking.
		/// </summary>
		[HideInInspector]
		public Quaternion originalRotation;
		[HideInInspector]
		public string originalAnimation;
		/// <summary>
		/// Filled from one of the four final strings when a branch ends, then shown on every later
		/// click.
		/// </summary>
		[HideInInspector]
		public string finalDialogo;
		/// <summary>
		/// Shared by SetCooldownTime and every caller that schedules a delayed call, so it must be
		/// set from the current line just before Invoke reads it.
		/// </summary>
		private float cooldownTime;
		//texto
		private string introduccion;
		/// <summary>
		/// Node text: respuestaN labels lead to dialogoN, respuestaNxM labels lead to dialogoNxM,
		/// and finalNxM is the closing line kept for later clicks. All stay null until GenerateText
		/// matches a language.
		/// </summary>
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
		/// Caches the look-at IK and Animator on this object; the IK coroutines and animation calls
		/// use them without null checks, so a missing component shows up as an exception on first
		/// use.
		/// </summary>
		void Start()
		{
			lookik = gameObject.GetComponent<LookAtIK>();
			anim = gameObject.GetComponent<Animator>();
		}
	
		/// <summary>
		/// Three states: blocked (plain crosshair), not yet finished (red crosshair, a click starts
		/// the conversation), or finished (red crosshair, a click shows the closing line). Clearing
		/// puedeInteractuar in StartInteraction is what stops a second click from restarting a
		/// running conversation.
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
						// Shows only the stored closing line; no buttons are created and control
						// is not taken from the player.
						dialogScript.NewDialog(finalDialogo, HEXColor);
					}
				}
			}
			else
			{
				master.ray.NoInteraccion();
			}
		}
	//Introduccion
		public void StartInteraction()
		{
			//BAses para interaccionar
			master.Interactuando = true;
			// The cursor is freed so the reply buttons can be clicked; Liberar hides and locks it
			// again.
			Cursor.visible = true;
			Cursor.lockState = CursorLockMode.None;
			//GIROS
			Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
			master.GirarCuerpo(direccion, 2f);
			master.GirarCamara(direccion, 2f);
			//Animaciones
			originalRotation = gameObject.transform.rotation; //Guardo rotacion original
			// Layer 0 must be playing a clip; an empty clip info array makes the index throw
			// before the body and head turns start.
			AnimatorClipInfo[] currentclipinfo = anim.GetCurrentAnimatorClipInfo(0);
			originalAnimation = currentclipinfo[0].clip.name; //Guardo la animacion que se estaba reproduciendo
			if (animarCuerpo)
			{
				// Turns toward the player's root transform at rate 2, which GirarCuerpo works out
				// to roughly half a second.
				StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
				anim.Play("Idle1");//Idle menos aburrida
			}
	
			if (animarCabeza)
			{
				StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
			}
			// Set back only by PuedeInteractuar, two seconds after Liberar, so clicks during the
			// conversation fall into the blocked branch of Interaction.
			puedeInteractuar = false;
			Introduccion();
		}

		public void Introduccion()
		{
			// Text is regenerated on each start, so a language change takes effect at the next
			// conversation but not in the middle of one.
			GenerateText();
			dialogScript.NewDialog(introduccion, HEXColor);
			// Must run before the Invoke below, which reads cooldownTime.
			SetCooldownTime(introduccion);
			// Passes the next two nodes as callbacks together with their labels; this is how
			// control moves from one node to the next.
			decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
			decisiones.DeshabilitarBotones();
			// Runs ActivarBotones on the decisiones component after the cooldown, so replies can't
			// be picked before the line has had its reading time.
			decisiones.Invoke("ActivarBotones", cooldownTime);
			if (animarCuerpo)
			{
					HablarAnimacion();
			}
		}
		/// <summary>
		/// Middle node of the first branch, built the same way as Introduccion and offering the two
		/// endings Dialogo1x1 and Dialogo1x2.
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
		/// Ending node: clears the choices, schedules Liberar after this line's cooldown and
		/// records final1x1 for later clicks. interaccionFinalizada becomes true at once, before
		/// Liberar runs.
		/// </summary>
		public void Dialogo1x1()
		{
			dialogScript.NewDialog(dialogo1x1, HEXColor);
			SetCooldownTime(dialogo1x1);
			decisiones.Limpiar();
			// Liberar waits for the same length-based cooldown, so the player gets control back
			// only after the last line has had its reading time.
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
		/// Second ending of the first branch; it closes the same way as Dialogo1x1 but with its own
		/// line and closing text.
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
		/// Middle node of the second branch, offering the endings Dialogo2x1 and Dialogo2x2.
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
		/// First ending of the second branch; it closes the same way as Dialogo1x1.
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
		/// Second ending of the second branch; it closes the same way as the other endings, with
		/// final2x2 as the repeated line.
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
		/// Undoes StartInteraction: it hides and locks the cursor, re-enables player movement and
		/// camera, and starts returning the body and head. It relies on originalRotation and
		/// originalAnimation saved by StartInteraction, so it only makes sense after one.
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
				// Animator.Play takes a state name, so this works only if a state in the
				// controller has the same name as the saved clip.
				anim.Play(originalAnimation);
			}
			if (animarCabeza)
			{
				StartCoroutine(LiberarCabeza());
			}
			// Interaction stays blocked for two more seconds after control returns.
			Invoke("PuedeInteractuar", 2f);

		}
		/// <summary>
		/// Target of the delayed Invoke in Liberar; its name is passed as a string.
		/// </summary>
		public void PuedeInteractuar()
		{
			puedeInteractuar = true;
		}
		//Animaciones
		public void HablarAnimacion()
		{
			// The integer overload of Random.Range excludes the maximum, so randomAnim is 1 to 6,
			// one per case below. Every case writes that value to Talk and schedules the reset.
			int randomAnim = Random.Range(1, 7);
			switch(randomAnim) //slice de 1.5
			{
				case 1:
					anim.SetInteger("Talk", randomAnim);
					// After 1.5 seconds ResetAnimacion sets Talk back to 0.
					Invoke("ResetAnimacion", 1.5f);
					return;
				case 2:
					anim.SetInteger("Talk", randomAnim);
					Invoke("ResetAnimacion", 1.5f);
					return;
				case 3:
					anim.SetInteger("Talk", randomAnim);
					Invoke("ResetAnimacion", 1.5f);
					return;
				case 4:
					anim.SetInteger("Talk", randomAnim);
					Invoke("ResetAnimacion", 1.5f);
					return;
				case 5:
					anim.SetInteger("Talk", randomAnim);
					Invoke("ResetAnimacion", 1.5f);
					return;
				case 6:
					anim.SetInteger("Talk", randomAnim);
					Invoke("ResetAnimacion", 1.5f);
					return;
			}
		}
		/// <summary>
		/// Zero ends the talk value written by HablarAnimacion.
		/// </summary>
		private void ResetAnimacion()
		{
			anim.SetInteger("Talk", 0);
		}
		//IK
		IEnumerator LiberarCabeza()
		{
			// Lowers the weight by 2 per second, so from full weight the head is released in about
			// half a second. The loop ends once the weight is at or below 0.0001, and the last
			// step can take it slightly below zero.
			while(lookik.solver.IKPositionWeight > 0.0001f)
			{
				lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
				yield return null;
			}
		}
		/// <summary>
		/// Turns the whole object by aiming it at a point that slides from the Frente child toward
		/// the target. With tiempo 2 at 60 frames per second, i grows by about 0.033 a frame and
		/// passes 0.9999 after about 30 frames, roughly half a second. Both end points are sampled
		/// once, so a target that moves during the turn is not followed.
		/// </summary>
		IEnumerator GirarCuerpo(Transform direccion, float tiempo)
		{
			float i = 0.0f;
			// Needs a child named Frente; without it Find returns null and reading position
			// throws.
			Vector3 frente = gameObject.transform.Find("Frente").position;
			//Mantengo el valor Y de npc y cambio el Y del nuevo vector3, para que solo gire horizontalmente y no intente mirar hacia arriba a la cara
			Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
			while (i < 0.9999f)
			{
				transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
				i += Time.deltaTime * tiempo;
				yield return null;
			}
		}
		IEnumerator GirarCabeza(Transform direccion, float tiempo)
		{
			float i = 0.0f;
			// The target is assigned once and left in place; LiberarCabeza only fades the weight.
			lookik.solver.target = direccion;
			while (i < 0.9999f)
			{
				// Weight ramps from 0 toward 1 at tiempo per second; as in GirarCuerpo the loop
				// stops just under 1, so the last weight written is slightly below full.
				lookik.solver.IKPositionWeight = i;
				i += Time.deltaTime * tiempo;
				yield return null;
			}
		}
		/// <summary>
		/// Each frame lerps from the current rotation, not the starting one, by a growing factor,
		/// so it closes in faster than a straight blend. i rises by 0.5 per second, so the loop
		/// ends after about two seconds.
		/// </summary>
		IEnumerator RegresarRotacion(Quaternion rot)
		{
			float i = 0.0f;
			while (i < 0.9999f)
			{
				gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
				i += Time.deltaTime * 0.5f;
				yield return null;
			}
		}

//GENERACION DE CADENAS DE TEXTO
		void GenerateText()
		{
			
			// LangIndex 0 to 9 selects a full text set. Any other value matches no case and leaves
			// every field as it was, which is null before the first matching call. Each case must
			// assign every field, or a node would show text left from the previous language.
			switch(lang.LangIndex)
			{
				case 0: //Español
					introduccion = "De vez en cuando hace falta un descanso, ¿No crees?";
					respuesta1 =  "Por supuesto";
					respuesta2 =  "¿Estas descansando?";

					dialogo1 = "Exactamente, soy maestra en una escuela de niños y es uno de los trabajos mas estresantes que he tenido";
					respuesta1x1 =  "¿Va bien el trabajo?";
					respuesta1x2 =  "¿Funciona bien la educacion?";
					dialogo1x1 =  "Claro, por suerte me da suficiente para comprar comida, servicios y pagar el alquiler, pero si la inflacion sigue subiendo, eso puede cambiar";
					final1x1 = "Espero que las cosas no empeoren... Demasiado";
					dialogo1x2 = "La educacion funciona bien, lo que no funciona bien son muchos de los padres, si tan solo vieras la cantidad de idiotas que tienen hijos hoy en dia";
					final1x2 = "Espero que las cosas no empeoren... Demasiado";


					dialogo2 = "Por supuesto, soy maestra en una escuela de niños y es uno de los trabajos mas estresantes que he tenido";
					respuesta2x1 =  "¿No has tenido ningun problema con el crimen?";
					respuesta2x2 =  "Mucha suerte entonces";
					dialogo2x1 =  "Lo mas reciente fue que rompieron el vidrio de mi auto y se robaron mi celular, tenia muchos contactos importantes ahi... Pero bueno, fue solo una perdida material";
					final2x1 = "Ten cuidado alli afuera, el crimen esta terrible";
					dialogo2x2 = "Igualmente amiga, ten cuidado alli afuera, y comete un helado, estan buenos";
					final2x2 = "¿Estas bien?";

					break;

				case 1: //English
					introduccion = "Once in a while you need a break, don't you think?";
					respuesta1 =  "Of course";
					respuesta2 =  "Are you resting?";

					dialogo1 = "Exactly, I'm a teacher in a children's school and it's one of the most stressful jobs I've ever had";
					respuesta1x1 =  "Is work going well?";
					respuesta1x2 =  "Does education work well?";
					dialogo1x1 =  "Sure, luckily it gives me enough to buy food, services and pay the rent, but if inflation continues to rise, that may change";
					final1x1 = "I hope things don't get worse... Too bad";
					dialogo1x2 = "Education works well, what doesn't work well are many of the parents, if only you saw how many idiots have children nowadays";
					final1x2 = "I hope things don't get worse... Too bad";


					dialogo2 = "Of course, I'm a teacher in a children's school and it's one of the most stressful jobs I've ever had";
					respuesta2x1 =  "Have you not had any problem with crime?";
					respuesta2x2 =  "Good luck then";
					dialogo2x1 =  "The most recent thing was that they broke the glass of my car and stole my cell phone, I had many important contacts there... But hey, it was only a material loss";
					final2x1 = "Be careful out there, crime is terrible";
					dialogo2x2 = "Also friend, be careful out there, and eat an ice cream, they are good";
					final2x2 = "Are you okay?";

					break;

				case 2: //Portugues
					introduccion = "De vez em quando você precisa de uma pausa, não acha?";
					respuesta1 =  "Claro";
					respuesta2 =  "Você está descansando?";

					dialogo1 = "Exatamente, sou professor em uma escola infantil e é um dos trabalhos mais estressantes que já tive";
					respuesta1x1 =  "O trabalho está indo bem?";
					respuesta1x2 =  "A educação funciona bem?";
					dialogo1x1 =  "Claro, felizmente me dá o suficiente para comprar comida, serviços e pagar o aluguel, mas se a inflação continuar subindo, isso pode mudar";
					final1x1 = "Espero que as coisas não piorem... Que pena";
					dialogo1x2 = "A educação funciona bem, o que não funciona bem são muitos dos pais, se você visse quantos idiotas têm filhos hoje em dia";
					final1x2 = "Espero que as coisas não piorem... Que pena";


					dialogo2 = "Claro, sou professor em uma escola infantil e é um dos trabalhos mais estressantes que já tive";
					respuesta2x1 =  "Você não teve nenhum problema com o crime?";
					respuesta2x2 =  "Boa sorte então";
					dialogo2x1 =  "A mais recente foi que quebraram o vidro do meu carro e roubaram meu celular, eu tinha muitos contatos importantes lá... Mas olha, foi só perda material";
					final2x1 = "Cuidado aí fora, o crime é terrível";
					dialogo2x2 = "Também amigo, cuidado aí fora, e toma um sorvete, eles são bons";
					final2x2 = "Você está bem?";

					break;

				case 3: //Italiano
					introduccion = "Ogni tanto hai bisogno di una pausa, non credi?";
					respuesta1 =  "Certamente";
					respuesta2 =  "Stai riposando?";

					dialogo1 = "Esatto, faccio l'insegnante in una scuola per bambini ed è uno dei lavori più stressanti che abbia mai avuto";
					respuesta1x1 =  "Il lavoro va bene?";
					respuesta1x2 =  "L'istruzione funziona bene?";
					dialogo1x1 =  "Certo, per fortuna mi dà abbastanza per comprare cibo, servizi e pagare l'affitto, ma se l'inflazione continua a salire, le cose potrebbero cambiare";
					final1x1 = "Spero che le cose non peggiorino... Peccato";
					dialogo1x2 = "L'istruzione funziona bene, quello che non funziona bene sono molti dei genitori, se solo vedessi quanti idioti fanno figli oggigiorno";
					final1x2 = "Spero che le cose non peggiorino... Peccato";


					dialogo2 = "Certo, sono un insegnante in una scuola per bambini ed è uno dei lavori più stressanti che abbia mai avuto";
					respuesta2x1 =  "Non hai avuto problemi con il crimine?";
					respuesta2x2 =  "Buona fortuna allora";
					dialogo2x1 =  "L'ultima cosa è stata che hanno rotto il vetro della mia macchina e mi hanno rubato il cellulare, lì avevo molti contatti importanti... Ma ehi, è stata solo una perdita materiale";
					final2x1 = "Stai attento là fuori, il crimine è terribile";
					dialogo2x2 = "Anche amico, stai attento là fuori, e mangia un gelato, sono buoni";
					final2x2 = "Stai bene?";

					break;

				case 4: //Francesa
					introduccion = "De temps en temps, vous avez besoin d'une pause, vous ne pensez pas\u00A0?";
					respuesta1 =  "Bien sûr";
					respuesta2 =  "Vous reposez-vous\u00A0?";

					dialogo1 = "Exactement, je suis enseignant dans une école pour enfants et c'est l'un des emplois les plus stressants que j'aie jamais eu";
					respuesta1x1 =  "Est-ce que le travail se passe bien\u00A0?";
					respuesta1x2 =  "Est-ce que l'éducation fonctionne bien\u00A0?";
					dialogo1x1 =  "Bien sûr, heureusement, cela me donne assez pour acheter de la nourriture, des services et payer le loyer, mais si l'inflation continue d'augmenter, cela peut changer";
					final1x1 = "J'espère que les choses n'empireront pas... Dommage";
					dialogo1x2 = "L'éducation fonctionne bien, ce qui ne fonctionne pas bien, ce sont beaucoup de parents, si seulement vous voyiez combien d'idiots ont des enfants de nos jours";
					final1x2 = "J'espère que les choses n'empireront pas... Dommage";


					dialogo2 = "Bien sûr, je suis enseignant dans une école pour enfants et c'est l'un des emplois les plus stressants que j'ai jamais eus";
					respuesta2x1 =  "N'avez-vous eu aucun problème avec la délinquance\u00A0?";
					respuesta2x2 =  "Bonne chance alors";
					dialogo2x1 =  "La chose la plus récente, c'est qu'ils ont cassé la vitre de ma voiture et volé mon téléphone portable, j'avais beaucoup de contacts importants là-bas... Mais bon, ce n'était qu'une perte matérielle";
					final2x1 = "Attention là-bas, le crime est terrible";
					dialogo2x2 = "Aussi ami, fais attention là-bas, et mange une glace, elles sont bonnes";
					final2x2 = "Est-ce que ça va\u00A0?";

					break;

				case 5: //Aleman
					introduccion = "Hin und wieder braucht man eine Pause, meinst du nicht?";
					respuesta1 =  "Natürlich";
					respuesta2 =  "Ruhst du dich aus?";

					dialogo1 = "Genau, ich bin Lehrerin an einer Kinderschule und das ist einer der stressigsten Jobs, die ich je hatte";
					respuesta1x1 =  "Läuft die Arbeit gut?";
					respuesta1x2 =  "Funktioniert Bildung gut?";
					dialogo1x1 =  "Sicher, zum Glück reicht es mir, Essen, Dienstleistungen und die Miete zu bezahlen, aber wenn die Inflation weiter steigt, kann sich das ändern";
					final1x1 = "Ich hoffe, es wird nicht schlimmer... Schade";
					dialogo1x2 = "Bildung funktioniert gut, was nicht gut funktioniert sind viele Eltern, wenn man nur sähe, wie viele Idioten heutzutage Kinder haben";
					final1x2 = "Ich hoffe, es wird nicht schlimmer... Schade";


					dialogo2 = "Natürlich bin ich Lehrerin an einer Kinderschule und das ist einer der stressigsten Jobs, die ich je hatte";
					respuesta2x1 =  "Hatten Sie keine Probleme mit Kriminalität?";
					respuesta2x2 =  "Viel Glück dann";
					dialogo2x1 =  "Zuletzt haben sie das Glas meines Autos eingeschlagen und mein Handy gestohlen, ich hatte dort viele wichtige Kontakte... Aber hey, es war nur ein materieller Verlust";
					final2x1 = "Sei vorsichtig da draußen, die Kriminalität ist schrecklich";
					dialogo2x2 = "Auch Freund, sei vorsichtig da draußen und iss ein Eis, sie sind gut";
					final2x2 = "Geht es dir gut?";

					break;

				case 6: //Ruso
					introduccion = "Время от времени вам нужен перерыв, не так ли?";
					respuesta1 =  "Конечно";
					respuesta2 =  "Ты отдыхаешь?";

					dialogo1 = "Точно, я учитель в детской школе, и это одна из самых напряженных работ, которые у меня когда-либо были";
					respuesta1x1 =  "Работа идет хорошо?";
					respuesta1x2 =  "Образование работает хорошо?";
					dialogo1x1 =  "Конечно, к счастью, этого достаточно, чтобы покупать еду, услуги и платить за квартиру, но если инфляция продолжит расти, это может измениться";
					final1x1 = "Надеюсь, хуже не будет... Жаль";
					dialogo1x2 = "Воспитание работает хорошо, что плохо работает у многих родителей, если бы вы только видели, сколько сейчас идиотов рожают детей";
					final1x2 = "Надеюсь, хуже не будет... Жаль";


					dialogo2 = "Конечно, я учитель в детской школе, и это одна из самых напряженных работ, которые у меня когда-либо были";
					respuesta2x1 =  "У вас не было проблем с преступностью?";
					respuesta2x2 =  "Тогда удачи";
					dialogo2x1 =  "Последним случаем было то, что они разбили стекло моей машины и украли мой мобильный телефон, у меня там было много важных контактов... Но погодите, это была только материальная потеря";
					final2x1 = "Будь осторожен, преступность ужасна";
					dialogo2x2 = "Друг, будь осторожен там и съешь мороженое, оно вкусное";
					final2x2 = "Ты в порядке?";

					break;

				case 7: //Chino
					introduccion = "偶尔你需要休息一下，你不觉得吗？";
					respuesta1 =  "当然";
					respuesta2 =  "你在休息吗？";

					dialogo1 = "没错，我是一所儿童学校的老师，这是我做过的压力最大的工作之一";
					respuesta1x1 =  "工作进展顺利吗？";
					respuesta1x2 =  "教育效果好吗？";
					dialogo1x1 =  "当然，幸运的是，它足以让我购买食物、服务和支付房租，但如果通货膨胀继续上升，那可能会改变";
					final1x1 = "我希望事情不会变得更糟......太糟糕了";
					dialogo1x2 = "教育做得好，做不好的是很多父母，要是你看看现在有多少白痴生孩子就好了";
					final1x2 = "我希望事情不会变得更糟......太糟糕了";


					dialogo2 = "当然，我是一所儿童学校的老师，这是我做过的压力最大的工作之一";
					respuesta2x1 =  "你在犯罪方面没有任何问题吗？";
					respuesta2x2 =  "祝你好运";
					dialogo2x1 =  "最近的事情是他们打碎了我的车玻璃并偷走了我的手机，我在那里有很多重要的联系人......但是，嘿，这只是物质损失";
					final2x1 = "外面小心点，犯罪很可怕";
					dialogo2x2 = "还有朋友，出门小心点，吃个冰淇淋，很好吃";
					final2x2 = "你还好吗？";

					break;

				case 8: //Japones
					introduccion = "たまには休憩が必要だと思いませんか?";
					respuesta1 =  "もちろん";
					respuesta2 =  "休んでいますか?";

					dialogo1 = "その通りです。私は子供向けの学校の教師をしていますが、これまでに経験した中で最もストレスの多い仕事の 1 つです";
					respuesta1x1 =  "仕事は順調ですか?";
					respuesta1x2 =  "教育はうまくいっていますか?";
					dialogo1x1 =  "もちろん、幸いなことに、食べ物やサービスを購入し、家賃を支払うのに十分です。しかし、インフレが続けば、それは変わるかもしれません。";
					final1x1 = "事態が悪化しないことを願っています...残念です";
					dialogo1x2 = "教育はうまくいっていますが、うまくいかないのは多くの親です。最近、子供を持つ馬鹿がどれだけいるかを見てください";
					final1x2 = "事態が悪化しないことを願っています...残念です";


					dialogo2 = "もちろん、私は子供の学校の教師であり、これまでに経験した中で最もストレスの多い仕事の 1 つです";
					respuesta2x1 =  "犯罪に困ったことはありませんか?";
					respuesta2x2 =  "それでは頑張ってください";
					dialogo2x1 =  "最近の出来事は、彼らが私の車のガラスを割って私の携帯電話を盗んだことでした。そこには多くの重要な連絡先がありました...しかし、それは物質的な損失に過ぎませんでした";
					final2x1 = "注意してください。犯罪はひどいものです";
					dialogo2x2 = "また友達です。外では気をつけて、アイスクリームを食べてください。美味しいです";
					final2x2 = "大丈夫ですか?";

					break;

				case 9: //Coreano
					introduccion = "가끔은 휴식이 필요하지 않나요?";
					respuesta1 =  "물론입니다";
					respuesta2 =  "쉬고 계신가요?";

					dialogo1 = "정확히, 저는 어린이 학교의 교사이고 지금까지 한 일 중 가장 스트레스가 많은 직업 중 하나입니다.";
					respuesta1x1 =  "작업은 잘 진행되고 있나요?";
					respuesta1x2 =  "교육은 잘 되고 있나요?";
					dialogo1x1 =  "물론, 운 좋게도 음식과 서비스를 구매하고 임대료를 지불할 수 있을 만큼 충분하지만 인플레이션이 계속 상승하면 상황이 바뀔 수 있습니다.";
					final1x1 = "상황이 악화되지 않기를 바랍니다... 안타깝네요";
					dialogo1x2 = "교육은 잘되고, 잘 되지 않는 것은 많은 부모들입니다. 요즘 얼마나 많은 바보들이 아이를 갖는지 당신이 본다면";
					final1x2 = "상황이 악화되지 않기를 바랍니다...안타깝네요";


					dialogo2 = "물론, 저는 어린이 학교의 교사이고 지금까지 해본 직업 중 가장 스트레스가 많은 직업 중 하나입니다.";
					respuesta2x1 =  "범죄 문제는 없으신가요?";
					respuesta2x2 =  "그럼 행운을 빕니다";
					dialogo2x1 =  "가장 최근에 그들은 내 차 유리를 깨고 내 휴대폰을 훔쳐갔고, 거기에 중요한 연락처가 많이 있었습니다... 하지만 이봐, 물질적 손실일 뿐이었습니다.";
					final2x1 = "조심하세요. 범죄는 끔찍합니다.";
					dialogo2x2 = "또한 친구야, 조심하고 아이스크림을 먹어라, 그들은 맛있다";
					final2x2 = "괜찮으세요?";

					break;
			}
		}
	/// <summary>
	/// Maps a line's length to seconds: under 30 gives 2, 30 to 49 gives 3, 50 to 89 gives 4, and
	/// 90 or more gives 5. The ranges don't overlap and cover every length, so exactly one branch
	/// assigns cooldownTime. For example, "Por supuesto" has 12 characters and gets 2 seconds.
	/// Length counts UTF-16 code units, so a Chinese or Korean line usually gets a lower value than
	/// the same sentence in Latin script. A null text throws here.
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
