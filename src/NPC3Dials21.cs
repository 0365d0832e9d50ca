using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using RootMotion.FinalIK;
using UnityEngine.Events;

/// <summary>
/// Conversation controller for one NPC: a three by three tree of choices built on DialogoScript and
/// BotonesDecisionesScript, with optional body turn, talk animations and head look-at.
/// </summary>
public class NPC3Dials21 : MonoBehaviour
{
	public LangController lang;
	public MasterPlayer master;
	public InputManager input;
	public DialogoScript dialogScript;
	public BotonesDecisionesScript decisiones;

	LookAtIK lookik; // IK Cabeza
	Animator anim; // Animaciones

	public bool puedeInteractuar;
	public bool interaccionFinalizada;
	public bool animarCuerpo; // Animar al hablar?
	public bool animarCabeza; // Lookat?
	public string HEXColor; // Color del texto
	/// <summary>
	/// Stored when a conversation starts and restored by Liberar.
	/// </summary>
	[HideInInspector] public Quaternion originalRotation; // Rotación Original
	[HideInInspector] public string originalAnimation; // Animación Original
	/// <summary>
	/// Set by the leaf that ends the tree and repeated on every later click.
	/// </summary>
	[HideInInspector] public string finalDialogo; // Indica cual sera la despedida final

	/// <summary>
	/// Set by SetCooldownTime before each use; it is both the delay before the buttons come back
	/// and the delay before Liberar.
	/// </summary>
	float cooldownTime; // Indica cuanto tiempo esperar antes de cada botón

	// Textos (se asignan en GenerateText dependiendo del idioma)
	string introduccion;
	string respuesta1;
	string respuesta2;
	string respuesta3;
	string dialogo1;
	string respuesta1x1;
	string respuesta1x2;
	string respuesta1x3;
	string dialogo1x1;
	string final1x1;
	string dialogo1x2;
	string final1x2;
	string dialogo1x3;
	string final1x3;
	string dialogo2;
	string respuesta2x1;
	string respuesta2x2;
	string respuesta2x3;
	string dialogo2x1;
	string final2x1;
	string dialogo2x2;
	string final2x2;
	string dialogo2x3;
	string final2x3;
	string dialogo3;
	string respuesta3x1;
	string respuesta3x2;
	string respuesta3x3;
	string dialogo3x1;
	string final3x1;
	string dialogo3x2;
	string final3x2;
	string dialogo3x3;
	string final3x3;

	private void Start()
	{
		lookik = gameObject.GetComponent<LookAtIK>(); // Lookat
		anim = gameObject.GetComponent<Animator>(); // Animator
	}

	// Método de inicio de interacción
	public void Interaction()
	{
		// Interaction does nothing beyond the crosshair unless clickOnce is true on the same call,
		// so it has to be called again each frame while the player is aiming at the NPC.
		if (puedeInteractuar) // Si el dialogo no se ha completado
		{
			if (!interaccionFinalizada) // Si el dialogo no se ha completado
			{
				master.ray.CrosshairRojo(); // Puntero Rojo

				if (input.clickOnce) // Click
				{
					StartInteraction(); // Iniciar Interacción
				}
			}
			else // Interaccion Completada / Ya terminó el dialogo
			{
				master.ray.CrosshairRojo(); // Puntero Rojo

				if (input.clickOnce) // Click
				{
					// After the tree is finished, a click only shows the farewell picked by the
					// last leaf; no state changes and the NPC does not turn again.
					dialogScript.NewDialog(finalDialogo, HEXColor); // Despedida Final
				}
			}
		}
		else // Aún se está hablando, no se puede interactuar
		{
			master.ray.NoInteraccion(); // Prohibido Interactuar
		}
	}

	// Método de empezar la interacción con el NPC
	public void StartInteraction()
	{
		// Stopping the agent alone still lets it coast on its current velocity, so the velocity is
		// also zeroed to halt the NPC on the same frame the conversation starts.
		gameObject.GetComponent<NavMeshAgent>().isStopped = true; // Detener Agente
		gameObject.GetComponent<NavMeshAgent>().velocity = Vector3.zero; // Detener Velocidad al 100%

		master.Interactuando = true; // Estado de interacción a Verdadero

		Cursor.visible = true; // Mostrar Cursor
		Cursor.lockState = CursorLockMode.None; // Desbloquear Cursor

		// Find returns null if this bone path does not exist on the rig, and that null would then
		// be handed to GirarCuerpo and GirarCamara.
		Transform pelvis = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2"); // Referencia a la pelvis del NPC (para LookAt)

		master.GirarCuerpo(pelvis, 2f); // Girar Cuerpo para mirar al NPC
		master.GirarCamara(pelvis, 2f); // Girar Cámara para mirar al NPC 

		// The rotation must be stored before the GirarCuerpo coroutine starts below, because
		// StartCoroutine runs its first step at once and would already have turned the NPC;
		// Liberar later eases back to this value.
		originalRotation = gameObject.transform.rotation; // Obtener Rotación original

		// Obtener animación original
		AnimatorClipInfo[] animatorinfo = anim.GetCurrentAnimatorClipInfo(0);
		originalAnimation = animatorinfo[0].clip.name;

		if (animarCuerpo) // Si animar cuerpo es verdadero
		{
			StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f)); // Girar el NPC hacia Talvator
			anim.Play("Idle1"); // Cambiar animación a Idle para charlar
		}

		if (animarCabeza) // Si animar Cabeza es verdadero
			StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f)); // NPC observa a Talvator


		// This stays false for the whole conversation and only becomes true again 2 seconds after
		// Liberar, so clicks in between fall through to NoInteraccion.
		puedeInteractuar = false; // Puede Interactuar falso (evitar spam de botones)

		Introduccion(); // Iniciar Introducción
	}

	// Botones del mensaje inicial 
	public void Introduccion()
	{
		// The text is rebuilt at the start of every conversation, so a language change in
		// LangController takes effect the next time the player talks to this NPC.
		GenerateText(); // Generar Texto dependiendo del idioma

		dialogScript.NewDialog(introduccion, HEXColor); // NPC Dice Introducción

		SetCooldownTime(introduccion); // Setear cooldown

		// Primeras 3 respuestas
		decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2, respuesta3);

		decisiones.DeshabilitarBotones(); // Deshabilitar todos los botones
		// ActivarBotones is called by name on the decisiones component, not on this one, so
		// renaming that method breaks this silently. The delay comes from SetCooldownTime and
		// ranges from 2 to 5 seconds.
		decisiones.Invoke("ActivarBotones", cooldownTime); // Habilitar todos los botones luego del tiempo antes del mensaje

		if (animarCuerpo)
		{
			HablarAnimacion(); // Habla
		}
	}

	/// <summary>
	/// Second level of the tree for answer 1; its three choices lead to the leaf methods Dialogo1x1
	/// to Dialogo1x3.
	/// </summary>
	public void Dialogo1()
	{
		dialogScript.NewDialog(dialogo1, HEXColor); // Pregunta 1

		SetCooldownTime(dialogo1); // Setear Cooldown

		// Segundas 3 respuestas 
		decisiones.NuevasDecisiones(Dialogo1x1, Dialogo1x2, Dialogo1x3, respuesta1x1, respuesta1x2, respuesta1x3);

		decisiones.DeshabilitarBotones(); // Deshabilitar todos los botones
		decisiones.Invoke("ActivarBotones", cooldownTime); // Habilitar todos los botones luego del tiempo antes del mensaje

		if (animarCuerpo)
			HablarAnimacion(); // Habla
	}

	public void Dialogo1x1()
	{
		dialogScript.NewDialog(dialogo1x1, HEXColor); // Respuesta a la pregunta 1x1
		SetCooldownTime(dialogo1x1); // Setear Cooldown
		decisiones.Limpiar(); // Eliminar todas las respuestas
		// Liberar runs only after the reply's cooldown, so the player has time to read it before
		// the cursor is locked and movement is restored.
		Invoke("Liberar", cooldownTime); // Invocar metodo de liberar en mientras, formato:  Despedida final dialogo 2x1, finaliza el dialogo, habilita el boton para cerrar dialogos, etc...
		decisiones.DeshabilitarBotones(); // Deshabilitar todos los botones

		if (animarCuerpo)
			HablarAnimacion(); // Habla
		// Once interaccionFinalizada is true, Interaction never restarts the tree and a click only
		// repeats this farewell line.
		finalDialogo = final1x1; // Despedida Final
		interaccionFinalizada = true; // Dialogo Finalizado
	}

	public void Dialogo1x2()
	{
		dialogScript.NewDialog(dialogo1x2, HEXColor); // Respuesta a la pregunta 1x2
		SetCooldownTime(dialogo1x2); // Setear Cooldown
		decisiones.Limpiar(); // Eliminar todas las respuestas
		Invoke("Liberar", cooldownTime); // Invocar metodo de liberar en mientras, formato:  Despedida final dialogo 2x1, finaliza el dialogo, habilita el boton para cerrar dialogos, etc...
		decisiones.DeshabilitarBotones(); // Deshabilitar todos los botones

		if (animarCuerpo)
			HablarAnimacion(); // Habla
		finalDialogo = final1x2; // Despedida Final
		interaccionFinalizada = true; // Dialogo Finalizado
	}

	public void Dialogo1x3()
	{
		// Leaf of the tree: it shows the reply, removes all choices and schedules Liberar, which
		// ends the conversation.
		dialogScript.NewDialog(dialogo1x3, HEXColor); // Respuesta a la pregunta 1x3
		SetCooldownTime(dialogo1x3); // Setear Cooldown
		decisiones.Limpiar(); // Eliminar todas las respuestas
		Invoke("Liberar", cooldownTime); // Invocar metodo de liberar en mientras, formato:  Despedida final dialogo 2x1, finaliza el dialogo, habilita el boton para cerrar dialogos, etc...
		decisiones.DeshabilitarBotones(); // Deshabilitar todos los botones

		finalDialogo = final1x3; // Despedida Final
		interaccionFinalizada = true; // Dialogo Finalizado
	}

	/// <summary>
	/// Second level of the tree for answer 2; its choices lead to Dialogo2x1 to Dialogo2x3.
	/// </summary>
	public void Dialogo2()
	{

		dialogScript.NewDialog(dialogo2, HEXColor); // Pregunta 2

		SetCooldownTime(dialogo2); // Setear Cooldown

		// Segundas 3 respuestas 
		decisiones.NuevasDecisiones(Dialogo2x1, Dialogo2x2, Dialogo2x3, respuesta2x1, respuesta2x2, respuesta2x3);

		decisiones.DeshabilitarBotones(); // Deshabilitar todos los botones
		decisiones.Invoke("ActivarBotones", cooldownTime); // Habilitar todos los botones luego del tiempo antes del mensaje

		if (animarCuerpo)
		{
			HablarAnimacion(); // Habla
		}
	}

	public void Dialogo2x1()
	{
		dialogScript.NewDialog(dialogo2x1, HEXColor); // Respuesta a la pregunta 2x1
		SetCooldownTime(dialogo2x1); // Setear Cooldown
		decisiones.Limpiar(); // Eliminar todas las respuestas
		Invoke("Liberar", cooldownTime); // Invocar metodo de liberar en mientras, formato:  Despedida final dialogo 2x1, finaliza el dialogo, habilita el boton para cerrar dialogos, etc...
		decisiones.DeshabilitarBotones(); // Deshabilitar todos los botones

		if (animarCuerpo)
			HablarAnimacion(); // Habla
		finalDialogo = final2x1; // Despedida Final
		interaccionFinalizada = true; // Dialogo Finalizado
	}

	public void Dialogo2x2()
	{
		dialogScript.NewDialog(dialogo2x2, HEXColor); // Respuesta a la pregunta 2x2
		SetCooldownTime(dialogo2x2); // Setear Cooldown
		decisiones.Limpiar(); // Eliminar todas las respuestas
		Invoke("Liberar", cooldownTime); // Invocar metodo de liberar en mientras, formato:  Despedida final dialogo 2x1, finaliza el dialogo, habilita el boton para cerrar dialogos, etc...
		decisiones.DeshabilitarBotones(); // Deshabilitar todos los botones

		if (animarCuerpo)
			HablarAnimacion(); // Habla
		finalDialogo = final2x2; // Despedida Final
		interaccionFinalizada = true; // Dialogo Finalizado
	}

	public void Dialogo2x3()
	{
		dialogScript.NewDialog(dialogo2x3, HEXColor); // Respuesta a la pregunta 2x3
		SetCooldownTime(dialogo2x3); // Setear Cooldown
		decisiones.Limpiar(); // Eliminar todas las respuestas
		Invoke("Liberar", cooldownTime); // Invocar metodo de liberar en mientras, formato:  Despedida final dialogo 2x1, finaliza el dialogo, habilita el boton para cerrar dialogos, etc...
		decisiones.DeshabilitarBotones(); // Deshabilitar todos los botones

		if (animarCuerpo)
			HablarAnimacion(); // Habla
		finalDialogo = final2x3; // Despedida Final
		interaccionFinalizada = true; // Dialogo Finalizado
	}


	/// <summary>
	/// Second level of the tree for answer 3; its choices lead to Dialogo3x1 to Dialogo3x3.
	/// </summary>
	public void Dialogo3()
	{

		dialogScript.NewDialog(dialogo3, HEXColor); // Pregunta 3

		SetCooldownTime(dialogo3); // Setear Cooldown

		// Segundas 3 respuestas 
		decisiones.NuevasDecisiones(Dialogo3x1, Dialogo3x2, Dialogo3x3, respuesta3x1, respuesta3x2, respuesta3x3);

		decisiones.DeshabilitarBotones(); // Deshabilitar todos los botones
		decisiones.Invoke("ActivarBotones", cooldownTime); // Habilitar todos los botones luego del tiempo antes del mensaje

		if (animarCuerpo)
		{
			HablarAnimacion(); // Habla
		}
	}

	public void Dialogo3x1()
	{
		dialogScript.NewDialog(dialogo3x1, HEXColor); // Respuesta a la pregunta 3x1
		SetCooldownTime(dialogo3x1); // Setear Cooldown
		decisiones.Limpiar(); // Eliminar todas las respuestas
		Invoke("Liberar", cooldownTime); // Invocar metodo de liberar en mientras, formato:  Despedida final dialogo 2x1, finaliza el dialogo, habilita el boton para cerrar dialogos, etc...
		decisiones.DeshabilitarBotones(); // Deshabilitar todos los botones

		if (animarCuerpo)
			HablarAnimacion(); // Habla
		finalDialogo = final3x1; // Despedida Final
		interaccionFinalizada = true; // Dialogo Finalizado
	}

	public void Dialogo3x2()
	{
		dialogScript.NewDialog(dialogo3x2, HEXColor); // Respuesta a la pregunta 3x2
		SetCooldownTime(dialogo3x2); // Setear Cooldown
		decisiones.Limpiar(); // Eliminar todas las respuestas
		Invoke("Liberar", cooldownTime); // Invocar metodo de liberar en mientras, formato:  Despedida final dialogo 2x1, finaliza el dialogo, habilita el boton para cerrar dialogos, etc...
		decisiones.DeshabilitarBotones(); // Deshabilitar todos los botones

		if (animarCuerpo)
			HablarAnimacion(); // Habla
		finalDialogo = final3x2; // Despedida Final
		interaccionFinalizada = true; // Dialogo Finalizado
	}

	public void Dialogo3x3()
	{
		dialogScript.NewDialog(dialogo3x3, HEXColor); // Respuesta a la pregunta 3x3
		SetCooldownTime(dialogo3x3); // Setear Cooldown
		decisiones.Limpiar(); // Eliminar todas las respuestas
		Invoke("Liberar", cooldownTime); // Invocar metodo de liberar en mientras, formato:  Despedida final dialogo 2x1, finaliza el dialogo, habilita el boton para cerrar dialogos, etc...
		decisiones.DeshabilitarBotones(); // Deshabilitar todos los botones

		if (animarCuerpo)
			HablarAnimacion(); // Habla
		finalDialogo = final3x3; // Despedida Final
		interaccionFinalizada = true; // Dialogo Finalizado
	}



	// Método de finalizar la conversación con el NPC
	public void Liberar()
	{
		master.Interactuando = false; // Liberar el estado de interacción (para que no parezca que sigue interactuando con el NPC)

		Cursor.visible = false; // Ocultar el cursor
		Cursor.lockState = CursorLockMode.Locked; // Bloquear el cursor

		master.move.canMove = true; // Talvator se puede mover
		master.mouse.CamActive = true; // La cámara puede girar libremente

		if (animarCuerpo) // Si el booleano está activado
		{
			StartCoroutine(RegresarRotacion(originalRotation)); // Regresar rotación anterior del NPC
			anim.Play(originalAnimation); // Regresar animación del NPC
		}

		if (animarCabeza) // Si el booleano está activado
		{
			StartCoroutine(LiberarCabeza()); // Soltar la cabeza (lookat)
		}

		// The 2 second delay keeps the click that ended the talk, or the next one, from starting a
		// new interaction immediately.
		Invoke("PuedeInteractuar", 2f); // Puede Interactuar, para evitar el spam de click

		gameObject.GetComponent<NavMeshAgent>().isStopped = false; // Desactivar detenido del NavMesh, para que el NPC se pueda mover libremente
	}

	public void PuedeInteractuar() // Método para interactuar después de cierto tiempo
	{
		puedeInteractuar = true;
	}

	public void HablarAnimacion() // Mientras el NPC habla, aleatoriamente reproducirá una animación
	{
		// The integer overload of Random.Range excludes the upper bound, so the result is 1 to 6
		// and always matches one of the cases below.
		int animation = Random.Range(1, 7); // Obtener aleatoriamente una animación o más

		// Every case sends the same value to the "Talk" parameter and resets it after 1.5 seconds;
		// the Animator controller is expected to map 1 to 6 to talking clips.
		switch (animation) // Dependiendo de cada número le corresponde una abrev de la animación (Entero), la enviamos al Animator
		{
			case 1:
				anim.SetInteger("Talk", animation);
				Invoke("ResetAnimacion", 1.5f);
				break;

			case 2:
				anim.SetInteger("Talk", animation);
				Invoke("ResetAnimacion", 1.5f);
				break;

			case 3:
				anim.SetInteger("Talk", animation);
				Invoke("ResetAnimacion", 1.5f);
				break;

			case 4:
				anim.SetInteger("Talk", animation);
				Invoke("ResetAnimacion", 1.5f);
				break;

			case 5:
				anim.SetInteger("Talk", animation);
				Invoke("ResetAnimacion", 1.5f);
				break;

			case 6:
				anim.SetInteger("Talk", animation);
				Invoke("ResetAnimacion", 1.5f);
				break;
		}
	}

	/// <summary>
	/// Setting "Talk" back to 0 lets the Animator leave the talking state, so the same value can
	/// start it again on the next line.
	/// </summary>
	private void ResetAnimacion() // Volver a dejar valor en 0 para que lo anterior pueda repetirse infinitamente
	{
		anim.SetInteger("Talk", 0);
	}

	// LookAt IK
	private IEnumerator LiberarCabeza() // Soltar la cabeza (lookat)
	{
		// The weight drops by 2 per second, so from 1 it reaches zero in about 0.5 seconds. The
		// last step can leave it slightly below zero before the loop exits.
		while (lookik.solver.IKPositionWeight > 0.0001f) // Mientras sea mayor a 0
		{
			lookik.solver.IKPositionWeight -= Time.deltaTime * 2f; // Reducir
			yield return null; // Esperar al siguiente frame
		}
	}

	// Nueva Rotación
	private IEnumerator GirarCuerpo(Transform direccion, float tiempo) // Girar hacia la nueva dirección con interpolación 
	{
		float i = 0;
		// The start point is read once, so the turn is a straight blend from where the NPC was
		// facing to the target, not from its rotation each frame.
		Vector3 frente = this.gameObject.transform.Find("Frente").position; // Posición frente del NPC
		Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z); // new Dirección tiene la transform.position.y del NPC, para que no se incline arriba/abajo

		while (i < 0.9999f) // Mientras i sea menor a cierto valor
		{
			// Looking at a point blended from the front point towards the target turns the NPC
			// smoothly; at i near 1 it faces the target.
			transform.LookAt(Vector3.Lerp(frente, newdireccion, i)); // Desde frente hacia la dirección en tiempo i
			i += Time.deltaTime * tiempo; // Velocidad
			yield return null; // Siguiente frame
		}
	}

	/// <summary>
	/// tiempo is a rate here too: with 2 the head weight goes from 0 to nearly 1 in about 0.5
	/// seconds. The loop ends at the last value below 0.9999, so the weight is not set to exactly
	/// 1.
	/// </summary>
	private IEnumerator GirarCabeza(Transform direccion, float tiempo) // Girar cabeza hacia el jugador con interpolación
	{
		float i = 0;

		lookik.solver.target = direccion; // Abrir lookik

		while (i < 0.9999f) // Mientras i sea menor a cierto valor
		{
			lookik.solver.IKPositionWeight = i; // Interpolar
			i += Time.deltaTime * tiempo; // Velocidad
			yield return null; // Siguiente frame
		}
	}

	/// <summary>
	/// The blend starts from the current rotation each frame while t also grows, so the turn starts
	/// fast and slows down; at 0.5 per second it lasts about 2 seconds.
	/// </summary>
	private IEnumerator RegresarRotacion(Quaternion rot) // regresar a la rotación original del NPC
	{
		float i = 0;
		while (i < 0.9999f) // Mientras i sea menor a cierto valor
		{
			gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i); // Desde la rotación actual del NPC a la rotación original
			i += Time.deltaTime * 0.5f; // Velocidad
			yield return null; // Siguiente frame
		}
	}

	// Dependiendo del idioma de LangController en el LangIndex elegimos cual "case" usar (concuerdan con el orden de los idiomas en LangController), y dependiendo del acceso (dialogo, respuestas, despedida) elegimos cual asignar
	void GenerateText () // Escribir texto dependiendo del idioma
	{
		switch (lang.LangIndex)
		{
			case 0: // Español

				#region Español

				// Introducción
				introduccion = "Pero si es una joven muy adorable, ¿Que haces a estas horas afuera? Es peligroso";
				respuesta1 = "¿Sabes algo sobre las desapariciones?";
				respuesta2 = "¿Por que es peligroso?";
				respuesta3 = "No se preocupe por mi, estare bien";

				// Dialog 1 (Pregunta 1)
				dialogo1 = "Algo... He estado hablando mucho con mi hijo sobre ello... Sospechamos mucho de un empresario llamado 'Charles of the Joy' aunque no sabemos su verdadero nombre";
				respuesta1x1 = "¿Quien es 'Charles of the Joy'?";
				respuesta1x2 = "¿Algun otro sospechoso?";
				respuesta1x3 = "No es para tanto";

				// dialog 2 (Pregunta 2)
				dialogo2 = "Una conocida de nuestra familia desaparecio hace mas de 2 meses, aparecio un tiempo despues con el cuello cortado... A algunas otras chicas les ha pasado igual...";
				respuesta2x1 = "¿Que paso con ella?";
				respuesta2x2 = "Lo lamento mucho...";
				respuesta2x3 = "No me pasara nada, tranquilo";

				// dialog 3
				dialogo3 = "Ten mucho cuidado jovencita, tienes que pensar en tu familia y no exponerte innecesariamente al peligro...";
				respuesta3x1 = "Tiene razon, me ire a casa dentro de poco";
				respuesta3x2 = "Gracias por su preocupacion";
				respuesta3x3 = "Estare bien enserio...";

				// dialog 1x1
				dialogo1x1 = "Es un empresario, bueno, se hace pasar por un empresario... Realmente no se sabe mucho de el, mantiene un perfil bajo... Es un inmigrante de algun pais asiatico, y tiene mucho poder";
				final1x1 = "Recuerda, si escuchas el nombre 'Charles of the Joy', mantente alejada";

				// dialog 1x2
				dialogo1x2 = "El alcalde, aunque ahora esta en la carcel y eso lo descarta completamente, de momento es solo ese empresario que te mencione...";
				final1x2 = "Ten mucho cuidado jovencita...";

				// Dialog 1x3
				dialogo1x3 = "Deberias de tomartelo mas enserio jovencita, tienes que pensar en tu familia y no exponerte innecesariamente al peligro...";
				final1x3 = "Ten mucho cuidado jovencita...";

				// Dialog 2x1
				dialogo2x1 = "No sabemos mucho, al parecer renuncio a su trabajo y estaba planeando irse de la ciudad, un dia salio de casa y no regreso... Fue realmente tragico...";
				final2x1 = "Ve a casa jovencita, no queremos que te pase nada malo";

				// Dialog 2x2
				dialogo2x2 = "No te preocupes, con quien deberias lamentarlo es con su familia, todavia siguen bastante conmocionados con el hecho, se van a ir de Terminal 81 dentro de poco...";
				final2x2 = "Ve a casa jovencita, no queremos que te pase nada malo";

				// Dialog 2x3
				dialogo2x3 = "Deberias de tomartelo mas enserio jovencita, tienes que pensar en tu familia y no exponerte innecesariamente al peligro...";
				final2x3 = "Ten mucho cuidado jovencita...";

				// Dialog 3x1
				dialogo3x1 = "Por supuesto, creeme he vivido muchos años y lo que se esta viviendo en este barrio es terrible, no debes tomartelo a la ligera...";
				final3x1 = "Ten mucho cuidado, si necesitas ayuda no dudes en pedirla";

				// Dialog 3x2
				dialogo3x2 = "Por supuesto, creeme he vivido muchos años y lo que se esta viviendo en este barrio es terrible, no debes tomartelo a la ligera...";
				final3x2 = "Ten mucho cuidado, si necesitas ayuda no dudes en pedirla";

				// Dialog 3x3
				dialogo3x3 = "Muy bien, si tu lo dices, pero he vivido muchos años y cuando te digo que la situacion es preocupante es por que lo es... Piensa mas en tus seres queridos...";
				final3x3 = "Ve a casa jovencita...";

				#endregion

				break;

			case 1: // Inglés

				#region Inglés

				// Introducción
				introduccion = "But she's a very adorable young lady, what are you doing outside at this hour? It's dangerous";
				respuesta1 = "Do you know anything about the disappearances?";
				respuesta2 = "Why is it dangerous?";
				respuesta3 = "Don't worry about me, I'll be fine";

				// Dialog 1 (Pregunta 1)
				dialogo1 = "Something... I've been talking a lot with my son about it... We are very suspicious of a businessman named 'Charles of the Joy' even though we don't know his real name";
				respuesta1x1 = "Who is 'Charles of the Joy'?";
				respuesta1x2 = "Any other suspects?";
				respuesta1x3 = "It's not that bad";

				// dialog 2 (Pregunta 2)
				dialogo2 = "An acquaintance of our family disappeared more than 2 months ago, she appeared some time later with her neck cut... The same thing happened to some other girls...";
				respuesta2x1 = "What happened to her?";
				respuesta2x2 = "I'm so sorry...";
				respuesta2x3 = "Nothing will happen to me, don't worry";

				// dialog 3
				dialogo3 = "Be very careful young lady, you have to think of your family and not unnecessarily expose yourself to danger...";
				respuesta3x1 = "You're right, I'll be going home soon";
				respuesta3x2 = "Thanks for her concern";
				respuesta3x3 = "I'll be fine seriously...";

				// dialog 1x1
				dialogo1x1 = "He is a businessman, well, he pretends to be a businessman... Not much is really known about him, he keeps a low profile... he is an immigrant from some Asian country, and has a lot of power";
				final1x1 = "Remember, if you hear the name 'Charles of the Joy', stay away";

				// dialog 1x2
				dialogo1x2 = "The mayor, although he is now in jail and that completely rules him out, for now he is just that businessman that I mentioned...";
				final1x2 = "Be very careful young lady...";

				// Dialog 1x3
				dialogo1x3 = "You should take it more seriously young lady, you have to think about your family and not unnecessarily expose yourself to danger...";
				final1x3 = "Be very careful young lady...";

				// Dialog 2x1
				dialogo2x1 = "We don't know much, apparently he quit her job and was planning to leave town, one day he left home and didn't come back... It was really tragic...";
				final2x1 = "Go home young lady, we don't want anything bad to happen to you";

				// Dialog 2x2
				dialogo2x2 = "Don't worry, the one you should be sorry for is his family, they are still quite shocked by the fact, they are going to leave Terminal 81 shortly...";
				final2x2 = "Go home young lady, we don't want anything bad to happen to you";

				// Dialog 2x3
				dialogo2x3 = "You should take it more seriously young lady, you have to think about your family and not unnecessarily expose yourself to danger...";
				final2x3 = "Be very careful young lady...";

				// Dialog 3x1
				dialogo3x1 = "Of course, believe me, I have lived many years and what is happening in this neighborhood is terrible, you should not take it lightly...";
				final3x1 = "Be very careful, if you need help don't hesitate to ask for it";

				// Dialog 3x2
				dialogo3x2 = "Of course, believe me, I have lived many years and what is happening in this neighborhood is terrible, you should not take it lightly...";
				final3x2 = "Be very careful, if you need help don't hesitate to ask for it";

				// Dialog 3x3
				dialogo3x3 = "Very well, if you say so, but I have lived many years and when I tell you that the situation is worrisome it is because it is... Think more about your loved ones...";
				final3x3 = "Go home young lady...";

				#endregion

				break;

			case 2: // Portugés

				#region Portugés

				// Introducción
				introduccion = "Mas ela é uma jovem adorável, o que você está fazendo lá fora a esta hora? É perigoso";
				respuesta1 = "Você sabe alguma coisa sobre os desaparecimentos?";
				respuesta2 = "Por que é perigoso?";
				respuesta3 = "Não se preocupe comigo, vou ficar bem";

				// Dialog 1 (Pregunta 1)
				dialogo1 = "Algo... Tenho conversado muito com meu filho sobre isso... Desconfiamos muito de um empresário chamado 'Charles of the Joy' embora não saibamos seu verdadeiro nome";
				respuesta1x1 = "Quem é 'Charles of the Joy'?";
				respuesta1x2 = "Algum outro suspeito?";
				respuesta1x3 = "Não é tão ruim assim";

				// dialog 2 (Pregunta 2)
				dialogo2 = "Uma conhecida da nossa família desapareceu há mais de 2 meses, ela apareceu algum tempo depois com o pescoço cortado... O mesmo aconteceu com algumas outras meninas...";
				respuesta2x1 = "O que aconteceu com ela?";
				respuesta2x2 = "Sinto muito...";
				respuesta2x3 = "Nada vai acontecer comigo, não se preocupe";

				// dialog 3
				dialogo3 = "Tenha muito cuidado mocinha, você tem que pensar na sua família e não se expor desnecessariamente ao perigo...";
				respuesta3x1 = "Você está certo, irei para casa em breve";
				respuesta3x2 = "Obrigado por sua preocupação";
				respuesta3x3 = "Vou ficar bem sério...";

				// dialog 1x1
				dialogo1x1 = "Ele é um empresário, bem, ele finge ser um empresário... Não se sabe muito sobre ele, ele se mantém discreto... Ele é um imigrante de algum país asiático e tem muito poder";
				final1x1 = "Lembre-se, se você ouvir o nome 'Charles of the Joy', fique longe";

				// dialog 1x2
				dialogo1x2 = "O prefeito, embora agora esteja preso e isso o exclua completamente, por enquanto ele é apenas aquele empresário que eu mencionei...";
				final1x2 = "Cuidado mocinha...";

				// Dialog 1x3
				dialogo1x3 = "Você deveria levar isso mais a sério mocinha, você tem que pensar na sua família e não se expor desnecessariamente ao perigo...";
				final1x3 = "Cuidado mocinha...";

				// Dialog 2x1
				dialogo2x1 = "Não sabemos muito, aparentemente ele largou o emprego e estava planejando sair da cidade, um dia ele saiu de casa e não voltou mais... Foi muito trágico...";
				final2x1 = "Vai para casa mocinha, não queremos que nada de mal te aconteça";

				// Dialog 2x2
				dialogo2x2 = "Não se preocupe, quem você deve se desculpar é a família dele, eles ainda estão bastante chocados com o fato, eles vão deixar o Terminal 81 em breve...";
				final2x2 = "Vai para casa mocinha, não queremos que nada de mal te aconteça";

				// Dialog 2x3
				dialogo2x3 = "Você deveria levar isso mais a sério mocinha, você tem que pensar na sua família e não se expor desnecessariamente ao perigo...";
				final2x3 = "Cuidado mocinha...";

				// Dialog 3x1
				dialogo3x1 = "Claro, acredite, eu vivi muitos anos e o que está acontecendo neste bairro é terrível, você não deve levar isso a sério...";
				final3x1 = "Tenha muito cuidado, se precisar de ajuda não hesite em pedir";

				// Dialog 3x2
				dialogo3x2 = "Claro, acredite, eu vivi muitos anos e o que está acontecendo neste bairro é terrível, você não deve levar isso a sério...";
				final3x2 = "Tenha muito cuidado, se precisar de ajuda não hesite em pedir";

				// Dialog 3x3
				dialogo3x3 = "Muito bem, se você diz, mas eu vivi muitos anos e quando digo a você que a situação é preocupante é porque é... Pense mais nos seus entes queridos...";
				final3x3 = "Vá para casa mocinha...";

				#endregion

				break;

			case 3: // Italiano

				#region Italiano

				// Introducción
				introduccion = "Ma è una signorina molto adorabile, che ci fai fuori a quest'ora? È pericoloso";
				respuesta1 = "Sai qualcosa delle sparizioni?";
				respuesta2 = "Perché è pericoloso?";
				respuesta3 = "Non preoccuparti per me, starò bene";

				// Dialog 1 (Pregunta 1)
				dialogo1 = "Qualcosa... ne ho parlato molto con mio figlio... Siamo molto sospettosi nei confronti di un uomo d'affari di nome 'Charles of the Joy' anche se non conosciamo il suo vero nome";
				respuesta1x1 = "Chi è 'Charles of the Joy'?";
				respuesta1x2 = "Qualche altro sospettato?";
				respuesta1x3 = "Non è poi così male";

				// dialog 2 (Pregunta 2)
				dialogo2 = "Una conoscente della nostra famiglia è scomparsa più di 2 mesi fa, è ricomparsa qualche tempo dopo con il collo tagliato... La stessa cosa è successa ad altre ragazze...";
				respuesta2x1 = "Cosa le è successo?";
				respuesta2x2 = "Mi dispiace tanto...";
				respuesta2x3 = "Non mi succederà niente, non preoccuparti";

				// dialog 3
				dialogo3 = "Stai molto attenta signorina, devi pensare alla tua famiglia e non esporti inutilmente al pericolo...";
				respuesta3x1 = "Hai ragione, torno presto a casa";
				respuesta3x2 = "Grazie per la sua preoccupazione";
				respuesta3x3 = "Starò bene sul serio...";

				// dialog 1x1
				dialogo1x1 = "È un uomo d'affari, beh, finge di essere un uomo d'affari... Di lui non si sa molto, mantiene un profilo basso... è un immigrato da qualche paese asiatico, e ha molto potere ";
				final1x1 = "Ricorda, se senti il nome 'Charles of the Joy', stai alla larga";

				// dialog 1x2
				dialogo1x2 = "Il sindaco, anche se ora è in carcere e questo lo esclude del tutto, per ora è proprio quell'imprenditore di cui ho parlato...";
				final1x2 = "Stai molto attenta signorina...";

				// Dialog 1x3
				dialogo1x3 = "Dovresti prenderla più seriamente signorina, devi pensare alla tua famiglia e non esporti inutilmente al pericolo...";
				final1x3 = "Stai molto attenta signorina...";

				// Dialog 2x1
				dialogo2x1 = "Non sappiamo molto, a quanto pare lui ha lasciato il lavoro e aveva intenzione di lasciare la città, un giorno è uscito di casa e non è più tornato... È stato davvero tragico...";
				final2x1 = "Vai a casa signorina, non vogliamo che ti succeda niente di male";

				// Dialog 2x2
				dialogo2x2 = "Non preoccuparti, quello di cui dovresti essere dispiaciuto è la sua famiglia, sono ancora piuttosto scioccati dal fatto, lasceranno il Terminal 81 a breve...";
				final2x2 = "Vai a casa signorina, non vogliamo che ti succeda niente di male";

				// Dialog 2x3
				dialogo2x3 = "Dovresti prenderla più seriamente signorina, devi pensare alla tua famiglia e non esporti inutilmente al pericolo...";
				final2x3 = "Stai molto attenta signorina...";

				// Dialog 3x1
				dialogo3x1 = "Certo, credetemi, ho vissuto tanti anni e quello che sta succedendo in questo quartiere è terribile, non prendetelo alla leggera...";
				final3x1 = "Stai molto attento, se hai bisogno di aiuto non esitare a chiederlo";

				// Dialog 3x2
				dialogo3x2 = "Certo, credetemi, ho vissuto tanti anni e quello che sta succedendo in questo quartiere è terribile, non dovete prenderlo alla leggera...";
				final3x2 = "Stai molto attento, se hai bisogno di aiuto non esitare a chiederlo";

				// Dialog 3x3
				dialogo3x3 = "Va bene, se lo dici tu, ma io ho vissuto tanti anni e quando ti dico che la situazione è preoccupante è perché è... Pensa di più ai tuoi cari...";
				final3x3 = "Vai a casa signorina...";

				#endregion

				break;

			case 4: // Frances

				#region Frances

				// Introducción
				introduccion = "Mais c'est une demoiselle très adorable, qu'est-ce que tu fais dehors à cette heure ? C'est dangereux";
				respuesta1 = "Savez-vous quelque chose sur les disparitions\u00A0?";
				respuesta2 = "Pourquoi est-ce dangereux\u00A0?";
				respuesta3 = "Ne t'inquiète pas pour moi, ça ira";

				// Dialog 1 (Pregunta 1)
				dialogo1 = "Quelque chose... J'en ai beaucoup parlé avec mon fils... Nous sommes très méfiants à l'égard d'un homme d'affaires nommé 'Charles of the Joy' même si nous ne connaissons pas son vrai nom";
				respuesta1x1 = "Qui est 'Charles of the Joy'\u00A0?";
				respuesta1x2 = "D'autres suspects\u00A0?";
				respuesta1x3 = "Ce n'est pas si mal";

				// dialog 2 (Pregunta 2)
				dialogo2 = "Une connaissance de notre famille a disparu il y a plus de 2 mois, elle est apparue quelque temps plus tard avec le cou coupé... Il est arrivé la même chose à d'autres filles...";
				respuesta2x1 = "Que lui est-il arrivé\u00A0?";
				respuesta2x2 = "Je suis vraiment désolé...";
				respuesta2x3 = "Rien ne m'arrivera, ne vous inquiétez pas";

				// dialog 3
				dialogo3 = "Soyez très prudente demoiselle, vous devez penser à votre famille et ne pas vous exposer inutilement au danger...";
				respuesta3x1 = "Tu as raison, je vais bientôt rentrer à la maison";
				respuesta3x2 = "Merci pour son inquiétude";
				respuesta3x3 = "Ça va aller sérieux...";

				// dialog 1x1
				dialogo1x1 = "C'est un homme d'affaires, eh bien, il fait semblant d'être un homme d'affaires... On ne sait pas grand-chose de lui, il fait profil bas... c'est un immigrant d'un pays asiatique et il a beaucoup de pouvoir ";
				final1x1 = "N'oubliez pas, si vous entendez le nom 'Charles of the Joy', restez à l'écart";

				// dialog 1x2
				dialogo1x2 = "Le maire, bien qu'il soit maintenant en prison et que cela l'exclue complètement, pour l'instant il n'est que cet homme d'affaires que j'ai mentionné...";
				final1x2 = "Soyez très prudente jeune fille...";

				// Dialog 1x3
				dialogo1x3 = "Tu devrais le prendre plus au sérieux jeune fille, tu dois penser à ta famille et ne pas t'exposer inutilement au danger...";
				final1x3 = "Soyez très prudente jeune fille...";

				// Dialog 2x1
				dialogo2x1 = "Nous ne savons pas grand-chose, apparemment il a quitté son travail et prévoyait de quitter la ville, un jour il a quitté la maison et n'est pas revenu... C'était vraiment tragique...";
				final2x1 = "Rentrez chez vous jeune fille, nous ne voulons pas qu'il vous arrive quelque chose de mal";

				// Dialog 2x2
				dialogo2x2 = "Ne vous inquiétez pas, celui dont vous devriez être désolé est sa famille, ils sont encore assez choqués par le fait, ils vont bientôt quitter le Terminal 81...";
				final2x2 = "Rentrez chez vous jeune fille, nous ne voulons pas qu'il vous arrive quelque chose de mal";

				// Dialog 2x3
				dialogo2x3 = "Tu devrais le prendre plus au sérieux jeune fille, tu dois penser à ta famille et ne pas t'exposer inutilement au danger...";
				final2x3 = "Soyez très prudente jeune fille...";

				// Dialog 3x1
				dialogo3x1 = "Bien sûr, croyez-moi, j'ai vécu de nombreuses années et ce qui se passe dans ce quartier est terrible, il ne faut pas le prendre à la légère...";
				final3x1 = "Soyez très prudent, si vous avez besoin d'aide n'hésitez pas à en demander";

				// Dialog 3x2
				dialogo3x2 = "Bien sûr, croyez-moi, j'ai vécu de nombreuses années et ce qui se passe dans ce quartier est terrible, il ne faut pas le prendre à la légère...";
				final3x2 = "Soyez très prudent, si vous avez besoin d'aide n'hésitez pas à en demander";

				// Dialog 3x3
				dialogo3x3 = "Très bien, si tu le dis, mais j'ai vécu de nombreuses années et quand je te dis que la situation est inquiétante c'est parce que c'est... Pense plus à tes proches...";
				final3x3 = "Rentrez chez vous jeune fille...";

				#endregion

				break;

			case 5: // Alemán

				#region Alemán

				// Introducción
				introduccion = "Aber sie ist eine sehr entzückende junge Dame, was machst du um diese Zeit draußen? Es ist gefährlich";
				respuesta1 = "Wissen Sie etwas über das Verschwinden?";
				respuesta2 = "Warum ist es gefährlich?";
				respuesta3 = "Mach dir keine Sorgen um mich, mir geht es gut";

				// Dialog 1 (Pregunta 1)
				dialogo1 = "Etwas... Ich habe viel mit meinem Sohn darüber gesprochen... Wir sind sehr misstrauisch gegenüber einem Geschäftsmann namens 'Charles of the Joy', obwohl wir seinen richtigen Namen nicht kennen";
				respuesta1x1 = "Wer ist 'Charles of the Joy'?";
				respuesta1x2 = "Irgendwelche anderen Verdächtigen?";
				respuesta1x3 = "Es ist nicht so schlimm";

				// dialog 2 (Pregunta 2)
				dialogo2 = "Eine Bekannte unserer Familie verschwand vor mehr als 2 Monaten, sie tauchte einige Zeit später mit durchgeschnittenem Hals wieder auf... Dasselbe passierte einigen anderen Mädchen...";
				respuesta2x1 = "Was ist mit ihr passiert?";
				respuesta2x2 = "Es tut mir so leid...";
				respuesta2x3 = "Mir wird nichts passieren, keine Sorge";

				// dialog 3
				dialogo3 = "Sei sehr vorsichtig junge Dame, du musst an deine Familie denken und dich nicht unnötig einer Gefahr aussetzen...";
				respuesta3x1 = "Du hast Recht, ich gehe bald nach Hause";
				respuesta3x2 = "Danke für ihre Sorge";
				respuesta3x3 = "Mir geht es wirklich gut...";

				// dialog 1x1
				dialogo1x1 = "Er ist ein Geschäftsmann, nun, er gibt vor, ein Geschäftsmann zu sein ... Es ist nicht wirklich viel über ihn bekannt, er hält sich bedeckt ... er ist ein Einwanderer aus irgendeinem asiatischen Land und hat viel Macht ";
				final1x1 = "Denken Sie daran, wenn Sie den Namen 'Charles of the Joy' hören, bleiben Sie weg";

				// dialog 1x2
				dialogo1x2 = "Der Bürgermeister, obwohl er jetzt im Gefängnis ist und das schließt ihn völlig aus, denn jetzt ist er nur der Geschäftsmann, den ich erwähnt habe...";
				final1x2 = "Sei sehr vorsichtig, junge Dame...";

				// Dialog 1x3
				dialogo1x3 = "Du solltest es ernster nehmen junge Dame, du musst an deine Familie denken und dich nicht unnötig einer Gefahr aussetzen...";
				final1x3 = "Sei sehr vorsichtig, junge Dame...";

				// Dialog 2x1
				dialogo2x1 = "Wir wissen nicht viel, anscheinend kündigte er ihren Job und wollte die Stadt verlassen, eines Tages verließ er sein Zuhause und kam nicht zurück... Es war wirklich tragisch...";
				final2x1 = "Geh nach Hause, junge Dame, wir wollen nicht, dass dir etwas Schlimmes passiert";

				// Dialog 2x2
				dialogo2x2 = "Keine Sorge, derjenige, der Ihnen leid tun sollte, ist seine Familie, sie sind immer noch ziemlich geschockt von der Tatsache, dass sie Terminal 81 in Kürze verlassen werden ...";
				final2x2 = "Geh nach Hause, junge Dame, wir wollen nicht, dass dir etwas Schlimmes passiert";

				// Dialog 2x3
				dialogo2x3 = "Du solltest es ernster nehmen junge Dame, du musst an deine Familie denken und dich nicht unnötig einer Gefahr aussetzen...";
				final2x3 = "Sei sehr vorsichtig, junge Dame...";

				// Dialog 3x1
				dialogo3x1 = "Glauben Sie mir natürlich, ich habe viele Jahre gelebt und was in dieser Nachbarschaft passiert, ist schrecklich, Sie sollten es nicht auf die leichte Schulter nehmen...";
				final3x1 = "Seien Sie sehr vorsichtig, wenn Sie Hilfe brauchen, zögern Sie nicht, danach zu fragen";

				// Dialog 3x2
				dialogo3x2 = "Glauben Sie mir natürlich, ich habe viele Jahre gelebt und was in dieser Nachbarschaft passiert, ist schrecklich, Sie sollten es nicht auf die leichte Schulter nehmen...";
				final3x2 = "Seien Sie sehr vorsichtig, wenn Sie Hilfe brauchen, zögern Sie nicht, danach zu fragen";

				// Dialog 3x3
				dialogo3x3 = "Sehr gut, wenn du das sagst, aber ich habe viele Jahre gelebt und wenn ich dir sage, dass die Situation besorgniserregend ist, dann weil es so ist... Denk mehr an deine Lieben...";
				final3x3 = "Geh nach Hause junge Dame...";

				#endregion

				break;

			case 6: // Ruso

				#region Ruso

				// Introducción
				introduccion = "Но она очень очаровательная девушка, что вы делаете на улице в такой час? Это опасно";
				respuesta1 = "Вы знаете что-нибудь об исчезновениях?";
				respuesta2 = "Почему это опасно?";
				respuesta3 = "Не беспокойтесь обо мне, я буду в порядке";

				// Dialog 1 (Pregunta 1)
				dialogo1 = "Что-то... Я много говорил об этом со своим сыном... Мы очень подозрительно относимся к бизнесмену по имени 'Charles of the Joy', хотя и не знаем его настоящего имени";
				respuesta1x1 = "Кто такой 'Charles of the Joy'?";
				respuesta1x2 = "Есть еще подозреваемые?";
				respuesta1x3 = "Все не так уж и плохо";

				// dialog 2 (Pregunta 2)
				dialogo2 = "Более 2 месяцев назад пропала знакомая нашей семьи, через некоторое время появилась с перерезанной шеей... То же самое было и с некоторыми другими девушками...";
				respuesta2x1 = "Что с ней случилось?";
				respuesta2x2 = "Мне очень жаль...";
				respuesta2x3 = "Со мной ничего не случится, не волнуйтесь";

				// dialog 3
				dialogo3 = "Будьте очень осторожны, юная леди, вы должны думать о своей семье и не подвергать себя опасности без необходимости...";
				respuesta3x1 = "Вы правы, я скоро пойду домой";
				respuesta3x2 = "Спасибо за беспокойство";
				respuesta3x3 = "Серьезно, я буду в порядке...";

				// dialog 1x1
				dialogo1x1 = "Он бизнесмен, ну, он притворяется бизнесменом... На самом деле о нем мало что известно, он ведет себя сдержанно... он иммигрант из какой-то азиатской страны, и у него много власти ";
				final1x1 = "Помните, если вы услышите имя 'Charles of the Joy', держитесь подальше";

				// dialog 1x2
				dialogo1x2 = "Мэр, хотя сейчас он и в тюрьме, что его полностью исключает, ведь он сейчас как раз тот самый бизнесмен, о котором я упоминал...";
				final1x2 = "Будьте очень осторожны, юная леди...";

				// Dialog 1x3
				dialogo1x3 = "Вы должны относиться к этому более серьезно, юная леди, вы должны думать о своей семье и не подвергать себя опасности без необходимости...";
				final1x3 = "Будьте очень осторожны, юная леди...";

				// Dialog 2x1
				dialogo2x1 = "Мы мало что знаем, по-видимому, он уволился с работы и собирался уехать из города, однажды он ушел из дома и не вернулся... Это было действительно трагично...";
				final2x1 = "Идите домой, юная леди, мы не хотим, чтобы с вами случилось что-то плохое";

				// Dialog 2x2
				dialogo2x2 = "Не волнуйтесь, кого вам стоит пожалеть, так это его семью, они до сих пор в шоке от того факта, что скоро покинут Терминал 81...";
				final2x2 = "Идите домой, юная леди, мы не хотим, чтобы с вами случилось что-то плохое";

				// Dialog 2x3
				dialogo2x3 = "Вы должны относиться к этому более серьезно, юная леди, вы должны думать о своей семье и не подвергать себя опасности без необходимости...";
				final2x3 = "Будьте очень осторожны, юная леди...";

				// Dialog 3x1
				dialogo3x1 = "Конечно, поверьте мне, я прожил много лет, и то, что происходит в этом районе, ужасно, не стоит относиться к этому легкомысленно...";
				final3x1 = "Будьте очень осторожны, если вам нужна помощь, не стесняйтесь попросить о ней";

				// Dialog 3x2
				dialogo3x2 = "Конечно, поверьте мне, я прожил много лет, и то, что происходит в этом районе, ужасно, не стоит относиться к этому легкомысленно...";
				final3x2 = "Будьте очень осторожны, если вам нужна помощь, не стесняйтесь попросить о ней";

				// Dialog 3x3
				dialogo3x3 = "Очень хорошо, если вы так говорите, но я прожил много лет, и когда я говорю вам, что ситуация тревожная, это потому, что она... Думайте больше о своих близких...";
				final3x3 = "Идите домой, юная леди...";

				#endregion

				break;

			case 7: // Chino

				#region Chino

				// Introducción
				introduccion = "但是她是一个很可爱的小姐姐，你这个时间在外面干什么？很危险";
				respuesta1 = "你知道失踪案吗？";
				respuesta2 = "为什么它很危险？";
				respuesta3 = "别担心我，我会没事的";

				// Dialog 1 (Pregunta 1)
				dialogo1 = "有些事...我和我儿子谈了很多...我们对一个名叫'Charles of the Joy'的商人非常怀疑，尽管我们不知道他的真名";
				respuesta1x1 = "'Charles of the Joy'是谁？";
				respuesta1x2 = "还有其他嫌疑人吗？";
				respuesta1x3 = "没那么糟糕";

				// dialog 2 (Pregunta 2)
				dialogo2 = "我们家的一个熟人在两个多月前失踪了，一段时间后她出现了，脖子被割了......同样的事情发生在其他一些女孩身上......";
				respuesta2x1 = "她怎么了？";
				respuesta2x2 = "我很抱歉......";
				respuesta2x3 = "我不会有事的，别担心";

				// dialog 3
				dialogo3 = "小心点，小姐，你要为你的家人着想，不要让自己暴露在危险之中......";
				respuesta3x1 = "你说得对，我很快就会回家";
				respuesta3x2 = "感谢她的关心";
				respuesta3x3 = "我会没事的……";

				// dialog 1x1
				dialogo1x1 = "他是个商人，好吧，他假装是个商人......对他的了解并不多，他保持低调......他是某个亚洲国家的移民，拥有很大的权力 ";
				final1x1 = "记住，如果你听到'Charles of the Joy'这个名字，请远离";

				// dialog 1x2
				dialogo1x2 = "市长，虽然他现在在监狱里，这完全排除了他，但现在他只是我提到的那个商人......";
				final1x2 = "非常小心小姐...";

				// Dialog 1x3
				dialogo1x3 = "年轻的女士，你应该更加认真地对待这件事，你必须为你的家人着想，不要让自己暴露在不必要的危险之中......";
				final1x3 = "小心点小姐...";

				// Dialog 2x1
				dialogo2x1 = "我们知道的不多，显然他辞掉了她的工作，打算离开小镇，有一天他离家出走，再也没有回来......真是悲剧......";
				final2x1 = "回家吧，小姐，我们不希望你有任何不好的事情发生";

				// Dialog 2x2
				dialogo2x2 = "别担心，你应该对不起的是他的家人，他们现在还很震惊，他们马上就要离开81号航站楼了……";
				final2x2 = "回家吧，小姐，我们不希望你有任何不好的事情发生";

				// Dialog 2x3
				dialogo2x3 = "年轻的女士，你应该更加认真地对待这件事，你必须为你的家人着想，不要让自己暴露在不必要的危险之中......";
				final2x3 = "小心点小姐...";

				// Dialog 3x1
				dialogo3x1 = "当然，相信我，我已经活了很多年了，这附近发生的事情太可怕了，你不应该掉以轻心......";
				final3x1 = "要非常小心，如果你需要帮助，请毫不犹豫地寻求帮助";

				// Dialog 3x2
				dialogo3x2 = "当然，相信我，我已经活了很多年了，这附近发生的事情太可怕了，你不应该掉以轻心......";
				final3x2 = "要非常小心，如果你需要帮助，请毫不犹豫地寻求帮助";

				// Dialog 3x3
				dialogo3x3 = "很好，如果你这么说，但我已经活了很多年，当我告诉你情况令人担忧时，那是因为它是......多想想你所爱的人......";
				final3x3 = "回家吧小姐...";

				#endregion

				break;

			case 8: // Japonés

				#region Japonés

				// Introducción
				introduccion = "しかし、彼女はとても愛らしいお嬢様です。この時間に外で何をしているのですか?危険です";
				respuesta1 = "失踪事件について何か知っていますか?";
				respuesta2 = "なぜ危険なのですか?";
				respuesta3 = "私のことは心配しないでください。私は大丈夫です";

				// Dialog 1 (Pregunta 1)
				dialogo1 = "何か... 息子とよく話し合っています... 'Charles of the Joy' という名前のビジネスマンは、彼の本当の名前を知りませんが、非常に疑わしいです";
				respuesta1x1 = "'Charles of the Joy' とは?";
				respuesta1x2 = "他に容疑者はいますか?";
				respuesta1x3 = "それほど悪くはありません";

				// dialog 2 (Pregunta 2)
				dialogo2 = "私たちの家族の知人は 2 か月以上前に行方不明になりました。彼女はしばらくして首を切られて現れました... 同じことが他の女の子にも起こりました...";
				respuesta2x1 = "彼女に何が起こったのですか?";
				respuesta2x2 = "申し訳ありません...";
				respuesta2x3 = "私には何も起こらないので、心配しないでください";

				// dialog 3
				dialogo3 = "お嬢様、ご家族のことを考えて、不必要に危険にさらさないように気をつけてください...";
				respuesta3x1 = "その通りです。すぐに家に帰ります";
				respuesta3x2 = "心配してくれてありがとう";
				respuesta3x3 = "私は本当に大丈夫です...";

				// dialog 1x1
				dialogo1x1 = "彼はビジネスマンです。まあ、彼はビジネスマンのふりをしています...彼についてはあまり知られていませんが、目立たないようにしています...彼はアジアの国からの移民であり、多くの権力を持っています ";
				final1x1 = "「Charles of the Joy」という名前を聞いたら、近づかないでください";

				// dialog 1x2
				dialogo1x2 = "市長、彼は現在刑務所にいるため完全に除外されていますが、今のところ彼は私が言及したビジネスマンにすぎません...";
				final1x2 = "お嬢様、お気をつけて…";

				// Dialog 1x3
				dialogo1x3 = "お嬢様、もっと真剣に受け止めるべきです。家族のことを考えて、不必要に危険にさらさないようにしてください...";
				final1x3 = "お嬢様、気をつけてください...";

				// Dialog 2x1
				dialogo2x1 = "私たちはあまり知りません。どうやら彼は仕事を辞め、町を出るつもりだったようです。ある日、彼は家を出て戻ってこなかったのです...本当に悲劇的でした...";
				final2x1 = "お嬢様、お帰りなさい。あなたに悪いことが起きないようにしたい";

				// Dialog 2x2
				dialogo2x2 = "心配しないでください。あなたが気の毒に思うのは彼の家族です。彼らはまだ、ターミナル 81 を間もなく出発するという事実にかなりショックを受けています...";
				final2x2 = "お嬢様、お帰りなさい。あなたに悪いことが起きないようにしたい";

				// Dialog 2x3
				dialogo2x3 = "お嬢様、もっと真剣に受け止めるべきです。家族のことを考えて、不必要に危険にさらさないようにしてください...";
				final2x3 = "気をつけてください、お嬢様...";

				// Dialog 3x1
				dialogo3x1 = "もちろん、信じてください。私は何年も生きてきましたが、この地域で起こっていることは恐ろしいことです。軽視すべきではありません...";
				final3x1 = "十分に注意してください。助けが必要な場合は、遠慮なく尋ねてください";

				// Dialog 3x2
				dialogo3x2 = "もちろん、信じてください。私は何年も生きてきましたが、この地域で起こっていることは恐ろしいことです。軽視すべきではありません...";
				final3x2 = "十分に注意してください。助けが必要な場合は、遠慮なく尋ねてください";

				// Dialog 3x3
				dialogo3x3 = "そうですね。でも、私は何年も生きてきたので、状況が心配だと言うのは、それが理由です...あなたの愛する人のことをもっと考えてください...";
				final3x3 = "お嬢様お帰り…";

				#endregion

				break;

			case 9: // Coreano

				#region Coreano

				// Introducción
				introduccion = "하지만 그녀는 매우 사랑스러운 아가씨야, 이 시간에 밖에서 뭐하니? 위험해";
				respuesta1 = "실종에 대해 아는 것이 있습니까?";
				respuesta2 = "왜 위험한가요?";
				respuesta3 = "내 걱정은 하지마, 난 괜찮을거야";

				// Dialog 1 (Pregunta 1)
				dialogo1 = "뭔가... 나는 그것에 대해 아들과 많은 이야기를 나누었습니다... 우리는 그의 실명을 모르지만 'Charles of the Joy'라는 사업가를 매우 의심하고 있습니다.";
				respuesta1x1 = "'Charles of the Joy'는 누구입니까?";
				respuesta1x2 = "다른 용의자는 있습니까?";
				respuesta1x3 = "그렇게 나쁘지 않습니다";

				// dialog 2 (Pregunta 2)
				dialogo2 = "우리 가족의 지인이 2달 이상 전에 사라졌고, 그녀는 목이 잘린 채 나중에 나타났습니다... 다른 소녀들에게도 같은 일이 일어났습니다...";
				respuesta2x1 = "그녀에게 무슨 일이 일어났나요?";
				respuesta2x2 = "죄송합니다...";
				respuesta2x3 = "아무 일도 일어나지 않을 것입니다. 걱정하지 마세요.";

				// dialog 3
				dialogo3 = "매우 조심하세요. 가족을 생각하고 불필요하게 위험에 노출되지 않도록 해야 합니다...";
				respuesta3x1 = "네 말이 맞아, 곧 집에 갈게";
				respuesta3x2 = "걱정해주셔서 감사합니다";
				respuesta3x3 = "진심으로 괜찮을 거에요...";

				// dialog 1x1
				dialogo1x1 = "그는 사업가입니다. 음, 그는 사업가인 척합니다... 그에 대해 잘 알려져 있지 않습니다. 그는 낮은 프로필을 유지합니다... 그는 아시아 국가에서 온 이민자이며 많은 권력을 가지고 있습니다. ";
				final1x1 = "'Charles of the Joy'라는 이름이 들리면 자리를 피하세요.";

				// dialog 1x2
				dialogo1x2 = "시장은 현재 감옥에 있고 완전히 배제되지만 지금은 내가 언급한 바로 그 사업가입니다...";
				final1x2 = "아주 조심하세요 아가씨...";

				// Dialog 1x3
				dialogo1x3 = "더 심각하게 받아들여야 합니다. 가족을 생각하고 불필요하게 위험에 노출되지 않도록 해야 합니다...";
				final1x3 = "아주 조심하세요 아가씨...";

				// Dialog 2x1
				dialogo2x1 = "우리는 많이 알지 못합니다. 분명히 그는 그녀의 직장을 그만두고 마을을 떠날 계획이었습니다. 어느 날 그는 집을 떠나 돌아오지 않았습니다... 정말 비극이었습니다...";
				final2x1 = "집에 가세요 아가씨, 우리는 당신에게 나쁜 일이 생기기를 원하지 않습니다";

				// Dialog 2x2
				dialogo2x2 = "걱정하지 마세요. 유감스럽게 생각해야 할 사람은 그의 가족입니다. 그들은 여전히 충격을 받고 있습니다. 그들은 곧 터미널 81을 떠날 것입니다...";
				final2x2 = "집에 가세요 아가씨, 우리는 당신에게 나쁜 일이 생기기를 원하지 않습니다";

				// Dialog 2x3
				dialogo2x3 = "더 심각하게 받아들여야 합니다. 가족에 대해 생각하고 불필요하게 위험에 노출되지 않도록 해야 합니다...";
				final2x3 = "아주 조심하세요 아가씨...";

				// Dialog 3x1
				dialogo3x1 = "물론, 저를 믿으세요. 저는 오랜 세월을 살았고 이 동네에서 일어나고 있는 일은 끔찍합니다. 가볍게 여기지 마세요...";
				final3x1 = "매우 조심하세요. 도움이 필요하면 주저하지 말고 요청하세요.";

				// Dialog 3x2
				dialogo3x2 = "물론, 저를 믿으세요. 저는 수년 동안 살았고 이 동네에서 일어나고 있는 일은 끔찍합니다. 가볍게 여기지 마세요...";
				final3x2 = "매우 조심하세요. 도움이 필요하면 주저하지 말고 요청하세요.";

				// Dialog 3x3
				dialogo3x3 = "좋습니다. 그렇게 말씀하시지만 저는 여러 해를 살았고 상황이 걱정스럽다고 말씀드린 이유는... 사랑하는 사람에 대해 더 생각하십시오...";
				final3x3 = "아가씨 집에 가세요...";

				#endregion

				break;
		}
	}

	/// <summary>
	/// Sets how long the answer buttons stay disabled. Example: "¿Por que es peligroso?" has 22
	/// characters, giving 2 seconds; a line of 60 gives 4 and one of 120 gives 5.
	/// </summary>
	void SetCooldownTime (string texto) // Método para asignar valores "automáticamente" dependiendo del tamaño de cada texto
	{
		// Length counts UTF-16 characters, not reading time, so Chinese, Japanese and Korean
		// lines, which are shorter in characters, get shorter cooldowns than the same lines in
		// other languages. An empty string gives 2; a null string throws.
		if (texto.Length < 30) // corto
		{
			cooldownTime = 2; // Si el texto es menor a 30, el cooldownTime es 2
		}
		else if (texto.Length > 29 && texto.Length < 50) // mediano
		{
			cooldownTime = 3; // Si el texto es mayor a 29 y menor a 50, es 3
		}
		else if (texto.Length > 49 && texto.Length < 90) // largo
		{
			cooldownTime = 4; // Si el texto es mayor a 49 y menor a 90, es 4
		}
		else if (texto.Length > 89) // muy largo
		{
			cooldownTime = 5; // Si el texto es mayor a 89, es 5
		}
	}
}
