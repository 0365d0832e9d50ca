/*
 * Runs a branching two-level conversation with a non-player character, in ten languages, and
 * applies its results to shared game state. A click passed through Interaction calls
 * StartInteraction, which hands the cursor to the dialogue UI and turns the player and the
 * character toward each other. Introduccion offers two answers. Dialogo1 and Dialogo2 each offer
 * two more, and the four leaf methods end the talk: they change money, relationship and
 * achievement state on the shared controllers and schedule Liberar after a delay based on the
 * length of the spoken line. Once habloVagabundoD4 is set, later clicks only replay the stored
 * closing line. The Dialogo2x2 branch also starts Irse, which sends the character along its route
 * and then deactivates it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.Events;
using RootMotion.FinalIK;

public class VagabundoDia4Dial : MonoBehaviour
{
	public LangController lang;
	public MasterPlayer master;
	public InputManager input;
	public DialogoScript dialogScript;
	public BotonesDecisionesScript decisiones;
	public DiasControllers dias;
	public UIDineroScript dinero;
	public LogrosController logros;
	/// <summary>
	/// Cached in Start from this object. GirarCabeza drives its weight up toward the player's head
	/// and LiberarCabeza drives it back down.
	/// </summary>
	private LookAtIK lookik;
	private Animator anim;
	/// <summary>
	/// Set by Irse once the character starts leaving. Nothing in this class reads it.
	/// </summary>
	public bool seFue;
	/// <summary>
	/// Gates Interaction. StartInteraction clears it, Liberar sets it again through a delayed
	/// PuedeInteractuar call, and Irse clears it for the leaving character.
	/// </summary>
	public bool puedeInteractuar;
	/// <summary>
	/// When set, the character turns its whole body toward the player, plays talking gestures and
	/// is restored by Liberar. When clear, its rotation and animation are left alone.
	/// </summary>
	public bool animarCuerpo;
	public bool animarCabeza;
	/// <summary>
	/// Colour code passed with every line to DialogoScript.NewDialog, so all of this character's
	/// lines share one colour.
	/// </summary>
	public string HEXColor;
	[HideInInspector]
	public Quaternion originalRotation;
	[HideInInspector]
	public string originalAnimation;
	[HideInInspector]
	public string finalDialogo;
	/// <summary>
	/// Seconds the answer buttons stay disabled, or before Liberar runs. SetCooldownTime writes it,
	/// and the caller reads it on the next line, so the two calls must stay in that order.
	/// </summary>
	private float cooldownTime;
	/// <summary>
	/// The spoken lines and button labels for every branch are filled by GenerateText in the
	/// current language. respuesta fields are button captions, dialogo fields are spoken replies,
	/// and final fields are the closing lines kept for later clicks.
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
	/// Only caches components. Everything else is wired through the public fields.
	/// </summary>
	private void Start()
	{
		// Start must run before any conversation, because the head coroutines and animation calls
		// use these cached components.
		this.lookik = this.gameObject.GetComponent<LookAtIK>();
		this.anim = this.gameObject.GetComponent<Animator>();
	}
	/// <summary>
	/// Called from outside while the player aims at the character. It updates the crosshair each
	/// call and acts only on a click.
	/// </summary>
	public void Interaction()
	{
		if (this.puedeInteractuar)
		{
			// After any leaf method has run, a click shows the stored closing line instead of
			// restarting the tree. This path does not take the cursor or set master.Interactuando.
			if (this.dias.habloVagabundoD4)
			{
				this.master.ray.CrosshairRojo();
				if (this.input.clickOnce)
				{
					// Falls back to final1x2 when no branch has set finalDialogo yet, for example
					// when habloVagabundoD4 was already set elsewhere. final1x2 holds text only
					// after GenerateText has run at least once.
					if (this.finalDialogo == "")
					{
						this.finalDialogo = this.final1x2;
					}
					this.dialogScript.NewDialog(this.finalDialogo, this.HEXColor);
					return;
				}
			}
			else
			{
				this.master.ray.CrosshairRojo();
				if (this.input.clickOnce)
				{
					this.StartInteraction();
					return;
				}
			}
		}
		else
		{
			this.master.ray.NoInteraccion();
		}
	}
	/// <summary>
	/// Puts the player into dialogue mode, turns both characters, records what Liberar needs to
	/// restore, and then opens the first choice.
	/// </summary>
	public void StartInteraction()
	{
		this.master.Interactuando = true;
		Cursor.visible = true;
		Cursor.lockState = CursorLockMode.None;
		// Finds a spine bone by its hierarchy path. The player's body and camera turn toward it
		// over about half a second, at a speed of 2.
		Transform direccion = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
		this.master.GirarCuerpo(direccion, 2f);
		this.master.GirarCamara(direccion, 2f);
		// Must be read before GirarCuerpo is started. StartCoroutine runs the coroutine's first
		// step at once, and that step already calls LookAt and changes the rotation.
		this.originalRotation = this.gameObject.transform.rotation;
		AnimatorClipInfo[] clips = this.anim.GetCurrentAnimatorClipInfo(0);
		this.originalAnimation = clips[0].clip.name;
		if (this.animarCuerpo)
		{
			// Turns this character toward the player's position. The speed of 2 gives about 0.5
			// seconds, as traced in GirarCuerpo.
			base.StartCoroutine(this.GirarCuerpo(this.master.gameObject.transform, 2f));
			this.anim.Play("Idle1");
		}
		if (this.animarCabeza)
		{
			base.StartCoroutine(this.GirarCabeza(this.master.cabezaTalvator, 2f));
		}
		// Cleared before the dialogue opens, so further calls to Interaction only show the
		// no-interaction crosshair until Liberar re-enables it.
		this.puedeInteractuar = false;
		this.Introduccion();
	}
	/// <summary>
	/// Regenerates every string each time, so the language and the money check in GenerateText
	/// reflect the moment the conversation starts.
	/// </summary>
	public void Introduccion()
	{
		this.GenerateText();
		this.dialogScript.NewDialog(this.introduccion, this.HEXColor);
		this.SetCooldownTime(this.introduccion);
		// Answer 1 leads to Dialogo1 and answer 2 leads to Dialogo2. The labels come from
		// respuesta1 and respuesta2.
		this.decisiones.Nuevas2Decisiones(new UnityAction(this.Dialogo1), new UnityAction(this.Dialogo2), this.respuesta1, this.respuesta2);
		// The buttons are disabled and then re-enabled after cooldownTime seconds through Invoke
		// on the decisiones component. That component must have a method named ActivarBotones, and
		// a longer line gives a longer wait.
		this.decisiones.DeshabilitarBotones();
		this.decisiones.Invoke("ActivarBotones", this.cooldownTime);
		if (this.animarCuerpo)
		{
			this.HablarAnimacion();
		}
	}
	/// <summary>
	/// Middle node of the "stay" branch. It offers the donation or a farewell and re-arms the
	/// buttons the same way Introduccion does.
	/// </summary>
	public void Dialogo1()
	{
		this.dialogScript.NewDialog(this.dialogo1, this.HEXColor);
		this.SetCooldownTime(this.dialogo1);
		this.decisiones.Nuevas2Decisiones(new UnityAction(this.Dialogo1x1), new UnityAction(this.Dialogo1x2), this.respuesta1x1, this.respuesta1x2);
		this.decisiones.DeshabilitarBotones();
		this.decisiones.Invoke("ActivarBotones", this.cooldownTime);
		if (this.animarCuerpo)
		{
			this.HablarAnimacion();
		}
	}
	/// <summary>
	/// Leaf for the donation choice. It clears the buttons, schedules Liberar after the line's
	/// cooldown, and keeps the short thank-you line for later clicks.
	/// </summary>
	public void Dialogo1x1()
	{
		this.dialogScript.NewDialog(this.dialogo1x1, this.HEXColor);
		this.SetCooldownTime(this.dialogo1x1);
		this.decisiones.Limpiar();
		// Liberar is scheduled before DeshabilitarBotones runs, but both happen in the same call,
		// so the order between them does not affect the delay.
		base.Invoke("Liberar", this.cooldownTime);
		this.decisiones.DeshabilitarBotones();
		if (this.animarCuerpo)
		{
			this.HablarAnimacion();
		}
		this.finalDialogo = this.final1x1;
		// Money is only taken when the balance is at least 2, so a smaller balance gives
		// nothing. The spoken line was chosen by the same test in GenerateText when the
		// conversation began. If the balance changed in between, the line and the payment can
		// disagree.
		if (this.dinero.Dinero >= 2)
		{
			this.dinero.NuevoDinero(-2);
			this.dias.dineroCaridad += 2;
		}
		// Every leaf except Dialogo2x2 grants achievement 8. Giving the money adds 2 to the
		// relationship, the largest increase of the four endings.
		this.logros.NuevoLogro(8);
		this.dias.relacionVagabundo += 2;
		// From here on, Interaction takes the replay path instead of StartInteraction.
		this.dias.habloVagabundoD4 = true;
	}
	/// <summary>
	/// Leaf for wishing luck without giving money. It grants achievement 8 and adds 1 to the
	/// relationship.
	/// </summary>
	public void Dialogo1x2()
	{
		this.dialogScript.NewDialog(this.dialogo1x2, this.HEXColor);
		this.SetCooldownTime(this.dialogo1x2);
		this.decisiones.Limpiar();
		base.Invoke("Liberar", this.cooldownTime);
		this.decisiones.DeshabilitarBotones();
		if (this.animarCuerpo)
		{
			this.HablarAnimacion();
		}
		this.finalDialogo = this.final1x2;
		this.logros.NuevoLogro(8);
		this.dias.relacionVagabundo++;
		this.dias.habloVagabundoD4 = true;
	}
	/// <summary>
	/// Middle node of the "against the rules" branch. It offers to let the character stay anyway or
	/// to refuse again.
	/// </summary>
	public void Dialogo2()
	{
		this.dialogScript.NewDialog(this.dialogo2, this.HEXColor);
		this.SetCooldownTime(this.dialogo2);
		this.decisiones.Nuevas2Decisiones(new UnityAction(this.Dialogo2x1), new UnityAction(this.Dialogo2x2), this.respuesta2x1, this.respuesta2x2);
		this.decisiones.DeshabilitarBotones();
		this.decisiones.Invoke("ActivarBotones", this.cooldownTime);
		if (this.animarCuerpo)
		{
			this.HablarAnimacion();
		}
	}
	/// <summary>
	/// Leaf where the player relents. It adds 1 to the relationship and grants achievement 8, just
	/// like Dialogo1x2.
	/// </summary>
	public void Dialogo2x1()
	{
		this.dialogScript.NewDialog(this.dialogo2x1, this.HEXColor);
		this.SetCooldownTime(this.dialogo2x1);
		this.decisiones.Limpiar();
		base.Invoke("Liberar", this.cooldownTime);
		this.decisiones.DeshabilitarBotones();
		if (this.animarCuerpo)
		{
			this.HablarAnimacion();
		}
		this.finalDialogo = this.final2x1;
		this.dias.relacionVagabundo++;
		this.dias.habloVagabundoD4 = true;
		this.logros.NuevoLogro(8);
	}
	/// <summary>
	/// Leaf for the final refusal. It leaves the relationship and achievements unchanged and starts
	/// Irse, which walks the character away.
	/// </summary>
	public void Dialogo2x2()
	{
		this.dialogScript.NewDialog(this.dialogo2x2, this.HEXColor);
		this.SetCooldownTime(this.dialogo2x2);
		this.decisiones.Limpiar();
		base.Invoke("Liberar", this.cooldownTime);
		this.decisiones.DeshabilitarBotones();
		if (this.animarCuerpo)
		{
			this.HablarAnimacion();
		}
		this.finalDialogo = this.final2x2;
		this.dias.habloVagabundoD4 = true;
		// Runs next to the Liberar already scheduled by Invoke. Irse's first 5-second wait is at
		// least as long as any cooldown that SetCooldownTime can produce.
		base.StartCoroutine(this.Irse());
	}
	/// <summary>
	/// Undoes StartInteraction. It returns the cursor lock, movement and camera to the player, and
	/// returns rotation, animation and head IK to the character when those options are set.
	/// </summary>
	public void Liberar()
	{
		this.master.Interactuando = false;
		Cursor.visible = false;
		Cursor.lockState = CursorLockMode.Locked;
		this.master.move.canMove = true;
		this.master.mouse.CamActive = true;
		if (this.animarCuerpo)
		{
			base.StartCoroutine(this.RegresarRotacion(this.originalRotation));
			this.anim.Play(this.originalAnimation);
		}
		if (this.animarCabeza)
		{
			base.StartCoroutine(this.LiberarCabeza());
		}
		// Interaction stays disabled for another 2 seconds after release.
		base.Invoke("PuedeInteractuar", 2f);
	}
	/// <summary>
	/// Departure sequence: it waits 5 seconds, starts the route with NavMeshRutaScript.Estado set
	/// to 1, waits a random 30 to 44 whole seconds, sets Estado back to 0 and deactivates the whole
	/// object.
	/// </summary>
	public IEnumerator Irse()
	{
		// Obstacle avoidance is turned off before the agent is enabled below.
		this.gameObject.GetComponent<NavMeshRutaScript>().nav.obstacleAvoidanceType = ObstacleAvoidanceType.NoObstacleAvoidance;
		this.seFue = true;
		this.puedeInteractuar = false;
		yield return new WaitForSeconds(5f);
		this.anim.Play("Idle1");
		this.puedeInteractuar = false;
		this.gameObject.GetComponent<NavMeshAgent>().enabled = true;
		this.gameObject.GetComponent<NavMeshRutaScript>().Estado = 1;
		// The integer overload of Random.Range excludes the upper bound, so this gives 30 to 44.
		int tiempo = UnityEngine.Random.Range(30, 45);
		yield return new WaitForSeconds(tiempo);
		this.gameObject.GetComponent<NavMeshRutaScript>().Estado = 0;
		this.gameObject.SetActive(false);
		yield break;
	}
	public void PuedeInteractuar()
	{
		this.puedeInteractuar = true;
	}
	/// <summary>
	/// Random.Range(1, 7) with integers yields 1 to 6, so one of the six cases always runs. Each
	/// case sets the Talk parameter to that number and clears it 1.5 seconds later through
	/// ResetAnimacion.
	/// </summary>
	public void HablarAnimacion()
	{
		int talk = UnityEngine.Random.Range(1, 7);
		switch (talk)
		{
		case 1:
			this.anim.SetInteger("Talk", talk);
			base.Invoke("ResetAnimacion", 1.5f);
			return;
		case 2:
			this.anim.SetInteger("Talk", talk);
			base.Invoke("ResetAnimacion", 1.5f);
			return;
		case 3:
			this.anim.SetInteger("Talk", talk);
			base.Invoke("ResetAnimacion", 1.5f);
			return;
		case 4:
			this.anim.SetInteger("Talk", talk);
			base.Invoke("ResetAnimacion", 1.5f);
			return;
		case 5:
			this.anim.SetInteger("Talk", talk);
			base.Invoke("ResetAnimacion", 1.5f);
			return;
		case 6:
			this.anim.SetInteger("Talk", talk);
			base.Invoke("ResetAnimacion", 1.5f);
			return;
		default:
			return;
		}
	}
	/// <summary>
	/// Sets Talk back to 0, so the gesture chosen by HablarAnimacion is a single short burst.
	/// </summary>
	private void ResetAnimacion()
	{
		this.anim.SetInteger("Talk", 0);
	}
	/// <summary>
	/// Lowers the head IK weight by 2 per second, taking about 0.5 seconds from full weight, and
	/// stops at the first frame where the weight is at most 0.0001.
	/// </summary>
	private IEnumerator LiberarCabeza()
	{
		for (;;)
		{
			if (this.lookik.solver.IKPositionWeight <= 0.0001f)
			{
				break;
			}
			this.lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
			yield return null;
		}
		yield break;
	}
	/// <summary>
	/// Each frame, looks at a point interpolated from the child "Frente", whose position is sampled
	/// once at the start, toward the target's position flattened to this character's height. With
	/// tiempo 2, i passes 0.9999 after about 0.5 seconds.
	/// </summary>
	private IEnumerator GirarCuerpo(Transform direccion, float tiempo)
	{
		float i = 0f;
		Vector3 frente = this.gameObject.transform.Find("Frente").position;
		// Using this object's own y keeps LookAt level, so the body only turns around its vertical
		// axis.
		Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);
		while (i < 0.9999f)
		{
			base.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
			i += Time.deltaTime * tiempo;
			yield return null;
		}
		yield break;
	}
	/// <summary>
	/// Points the LookAt solver at the given target and raises the weight from 0 at tiempo per
	/// second. The weight is set before i advances, so it stops just short of 1.
	/// </summary>
	private IEnumerator GirarCabeza(Transform direccion, float tiempo)
	{
		float i = 0f;
		this.lookik.solver.target = direccion;
		while (i < 0.9999f)
		{
			this.lookik.solver.IKPositionWeight = i;
			i += Time.deltaTime * tiempo;
			yield return null;
		}
		yield break;
	}
	/// <summary>
	/// Interpolates from the current rotation each frame, not from a fixed start, with t rising by
	/// 0.5 per second. The rotation therefore closes in quickly at first and ends within about 2
	/// seconds.
	/// </summary>
	private IEnumerator RegresarRotacion(Quaternion rot)
	{
		float i = 0f;
		while (i < 0.9999f)
		{
			this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
			i += Time.deltaTime * 0.5f;
			yield return null;
		}
		yield break;
	}
	/// <summary>
	/// Fills every dialogue string for the current LangIndex, with one case for each index 0 to 9.
	/// For any other index, the strings keep whatever values they held before.
	/// </summary>
	private void GenerateText()
	{
		switch (this.lang.LangIndex)
		{
		case 0:
			this.introduccion = "Buenas noches, disculpe señorita, ¿Puedo estar aqui? En las otras tiendas me echaron, por favor";
			this.respuesta1 = "Claro, no hay problema";
			this.respuesta2 = "Perdon, va contra las normas";
			this.dialogo1 = "Muchisimas gracias señorita, quedandome en las entradas de los negocios puedo conseguir unas monedas para comer";
			this.respuesta1x1 = "[Dar 2 Reales]";
			// The donation lines depend on money at conversation start and use the same
			// at-least-2 rule as the payment in Dialogo1x1.
			if (this.dinero.Dinero >= 2)
			{
				this.dialogo1x1 = "Oh, gracias, muchisimas gracias señorita, usted es un angel, nunca me olvidare de usted, muchas gracias";
				this.final1x1 = "Muchas gracias, comprare algunos panes en la mañana con esto";
			}
			else
			{
				this.dialogo1x1 = "Oh, pero no tiene suficiente dinero, bueno, no importa, realmente aprecio mucho la intencion, muchisimas gracias";
				this.final1x1 = "Muchas gracias por todo señorita";
			}
			this.respuesta1x2 = "Buena suerte";
			this.dialogo1x2 = "Claro, muchas gracias por dejarme estar aqui, y buena suerte a usted en su trabajo";
			this.final1x2 = "Buena suerte en su trabajo, señorita";
			this.dialogo2 = "¿Enserio? Si me quedo en las entradas de las tiendas puedo conseguir algunas monedas para comer, prometo que no molestare";
			this.respuesta2x1 = "Esta bien, puedes quedarte";
			this.dialogo2x1 = "Muchas gracias por dejarme estar aqui, eres una chica comprensiva, buena suerte en su trabajo";
			this.final2x1 = "Buena suerte en su trabajo, señorita";
			this.respuesta2x2 = "Perdon, solo soy una empleada";
			this.dialogo2x2 = "Bueno, esta bien, la entiendo, perdon por causarle problemas";
			this.final2x2 = "Buena suerte";
			return;
		case 1:
			this.introduccion = "Good night, excuse me miss, can I be here? In the other stores they kicked me out, please";
			this.respuesta1 = "Sure, no problem";
			this.respuesta2 = "Sorry, it's against the rules";
			this.dialogo1 = "Thank you very much miss, by staying at the entrances of the shops I can get some coins to eat";
			this.respuesta1x1 = "[Give 2 Reals]";
			if (this.dinero.Dinero >= 2)
			{
				this.dialogo1x1 = "Oh, thank you, thank you very much miss, you are an angel, I will never forget you, thank you very much";
				this.final1x1 = "Thank you very much, I'll buy some loaves in the morning with this";
			}
			else
			{
				this.dialogo1x1 = "Oh, but you don't have enough money, well, never mind, I really appreciate the intention, thank you very much";
				this.final1x1 = "Thank you very much for everything miss";
			}
			this.respuesta1x2 = "Good luck";
			this.dialogo1x2 = "Sure, thank you very much for letting me be here, and good luck to you in your work";
			this.final1x2 = "Good luck in your work, miss";
			this.dialogo2 = "Really? If I stay at the store entrances I can get some coins to eat, I promise I won't bother you";
			this.respuesta2x1 = "Okay, you can stay";
			this.dialogo2x1 = "Thank you very much for letting me be here, you are an understanding girl, good luck in your work";
			this.final2x1 = "Good luck in your work, miss";
			this.respuesta2x2 = "Sorry, I'm just an employee";
			this.dialogo2x2 = "Okay, okay, I understand, sorry for causing you trouble";
			this.final2x2 = "Good luck";
			return;
		case 2:
			this.introduccion = "Boa noite, com licença senhorita, posso estar aqui? Nas outras lojas me expulsaram, por favor";
			this.respuesta1 = "Claro, sem problemas";
			this.respuesta2 = "Desculpe, é contra as regras";
			this.dialogo1 = "Muito obrigado senhorita, ficando nas entradas das lojas consigo algumas moedas para comer";
			this.respuesta1x1 = "[Dar 2 Reais]";
			if (this.dinero.Dinero >= 2)
			{
				this.dialogo1x1 = "Ah, obrigado, muito obrigado senhorita, você é um anjo, nunca vou te esquecer, muito obrigado";
				this.final1x1 = "Muito obrigado, vou comprar alguns pães pela manhã com isso";
			}
			else
			{
				this.dialogo1x1 = "Ah, mas você não tem dinheiro suficiente, bem, não importa, eu realmente aprecio a intenção, muito obrigado";
				this.final1x1 = "Muito obrigado por tudo senhorita";
			}
			this.respuesta1x2 = "Boa sorte";
			this.dialogo1x2 = "Claro, muito obrigado por me deixar estar aqui, e boa sorte para você em seu trabalho";
			this.final1x2 = "Boa sorte no seu trabalho, senhorita";
			this.dialogo2 = "Sério? Se eu ficar na entrada da loja consigo umas moedas pra comer, prometo que não vou te incomodar";
			this.respuesta2x1 = "Tudo bem, pode ficar";
			this.dialogo2x1 = "Muito obrigado por me deixar estar aqui, você é uma garota compreensiva, boa sorte no seu trabalho";
			this.final2x1 = "Boa sorte no seu trabalho, senhorita";
			this.respuesta2x2 = "Desculpe, sou apenas uma funcionária";
			this.dialogo2x2 = "Ok, ok, eu entendo, desculpe por causar problemas";
			this.final2x2 = "Boa sorte";
			return;
		case 3:
			this.introduccion = "Buonanotte, mi scusi signorina, posso essere qui? Negli altri negozi mi hanno cacciato, per favore";
			this.respuesta1 = "Certo, nessun problema";
			this.respuesta2 = "Spiacente, è contro le regole";
			this.dialogo1 = "Grazie mille signorina, stando agli ingressi dei negozi posso procurarmi delle monete da mangiare";
			this.respuesta1x1 = "[Dai 2 real]";
			if (this.dinero.Dinero >= 2)
			{
				this.dialogo1x1 = "Oh, grazie, grazie mille signorina, sei un angelo, non ti dimenticherò mai, grazie mille";
				this.final1x1 = "Grazie mille, domattina comprerò delle pagnotte con questo";
			}
			else
			{
				this.dialogo1x1 = "Oh, ma non hai abbastanza soldi, beh, non importa, apprezzo molto l'intenzione, grazie mille";
				this.final1x1 = "Grazie mille per tutto signorina";
			}
			this.respuesta1x2 = "Buona fortuna";
			this.dialogo1x2 = "Certo, grazie mille per avermi permesso di essere qui, e buona fortuna per il tuo lavoro";
			this.final1x2 = "Buona fortuna per il tuo lavoro, signorina";
			this.dialogo2 = "Davvero? Se rimango all'ingresso dei negozi posso prendere qualche spicciolo da mangiare, prometto che non vi darò fastidio";
			this.respuesta2x1 = "Va bene, puoi restare";
			this.dialogo2x1 = "Grazie mille per avermi permesso di essere qui, sei una ragazza comprensiva, buona fortuna per il tuo lavoro";
			this.final2x1 = "Buona fortuna per il tuo lavoro, signorina";
			this.respuesta2x2 = "Mi dispiace, sono solo un impiegato";
			this.dialogo2x2 = "Va bene, va bene, ho capito, scusa se ti ho creato problemi";
			this.final2x2 = "Buona fortuna";
			return;
		case 4:
			this.introduccion = "Bonne nuit, excusez-moi mademoiselle, puis-je être ici\u00A0? Dans les autres magasins, ils m'ont viré, s'il vous plaît";
			this.respuesta1 = "Bien sûr, pas de problème";
			this.respuesta2 = "Désolé, c'est contraire aux règles";
			this.dialogo1 = "Merci beaucoup mademoiselle, en restant à l'entrée des boutiques je peux me procurer quelques pièces à manger";
			this.respuesta1x1 = "[Donnez 2 réaux]";
			if (this.dinero.Dinero >= 2)
			{
				this.dialogo1x1 = "Oh, merci, merci beaucoup mademoiselle, vous êtes un ange, je ne vous oublierai jamais, merci beaucoup";
				this.final1x1 = "Merci beaucoup, j'achèterai des pains demain matin avec ça";
			}
			else
			{
				this.dialogo1x1 = "Oh, mais vous n'avez pas assez d'argent, eh bien, peu importe, j'apprécie vraiment l'intention, merci beaucoup";
				this.final1x1 = "Merci beaucoup pour tout mademoiselle";
			}
			this.respuesta1x2 = "Bonne chance";
			this.dialogo1x2 = "Bien sûr, merci beaucoup de m'avoir permis d'être ici, et bonne chance dans votre travail";
			this.final1x2 = "Bonne chance dans votre travail, mademoiselle";
			this.dialogo2 = "Vraiment\u00A0? Si je reste à l'entrée des magasins, je peux manger des pièces de monnaie, promis, je ne vous dérangerai pas";
			this.respuesta2x1 = "D'accord, vous pouvez rester";
			this.dialogo2x1 = "Merci beaucoup de m'avoir laissé être ici, tu es une fille compréhensive, bonne chance dans ton travail";
			this.final2x1 = "Bonne chance dans votre travail, mademoiselle";
			this.respuesta2x2 = "Désolé, je ne suis qu'un employé";
			this.dialogo2x2 = "D'accord, d'accord, je comprends, désolé de vous avoir causé des ennuis";
			this.final2x2 = "Bonne chance";
			return;
		case 5:
			this.introduccion = "Gute Nacht, entschuldigen Sie, Fräulein, kann ich hier sein? In den anderen Geschäften haben sie mich bitte rausgeschmissen";
			this.respuesta1 = "Klar, kein Problem";
			this.respuesta2 = "Tut mir leid, das verstößt gegen die Regeln";
			this.dialogo1 = "Vielen Dank, Miss, wenn ich an den Eingängen der Geschäfte bleibe, kann ich ein paar Münzen zum Essen bekommen";
			this.respuesta1x1 = "[Gib 2 Real]";
			if (this.dinero.Dinero >= 2)
			{
				this.dialogo1x1 = "Oh, danke, vielen Dank, Miss, Sie sind ein Engel, ich werde Sie nie vergessen, vielen Dank";
				this.final1x1 = "Vielen Dank, ich werde morgen früh ein paar Brote damit kaufen";
			}
			else
			{
				this.dialogo1x1 = "Oh, aber du hast nicht genug Geld, na ja, egal, ich schätze die Absicht wirklich, vielen Dank";
				this.final1x1 = "Vielen Dank für alles, vermiss";
			}
			this.respuesta1x2 = "Viel Glück";
			this.dialogo1x2 = "Klar, vielen Dank, dass ich hier sein durfte, und viel Glück bei Ihrer Arbeit";
			this.final1x2 = "Viel Glück bei Ihrer Arbeit, Fräulein";
			this.dialogo2 = "Wirklich? Wenn ich am Ladeneingang bleibe, kann ich mir ein paar Münzen zum Essen besorgen, ich verspreche, ich werde Sie nicht stören";
			this.respuesta2x1 = "Okay, du kannst bleiben";
			this.dialogo2x1 = "Vielen Dank, dass ich hier sein durfte, Sie sind ein verständnisvolles Mädchen, viel Glück bei Ihrer Arbeit";
			this.final2x1 = "Viel Glück bei Ihrer Arbeit, Fräulein";
			this.respuesta2x2 = "Tut mir leid, ich bin nur ein Angestellter";
			this.dialogo2x2 = "Okay, okay, ich verstehe, tut mir leid, dass ich Ihnen Ärger bereitet habe";
			this.final2x2 = "Viel Glück";
			return;
		case 6:
			this.introduccion = "Спокойной ночи, извините, мисс, я могу быть здесь? В других магазинах меня выгнали, пожалуйста";
			this.respuesta1 = "Конечно, нет проблем";
			this.respuesta2 = "Извините, это против правил";
			this.dialogo1 = "Большое спасибо, мисс, оставаясь у входа в магазины, я могу получить немного монет, чтобы поесть";
			this.respuesta1x1 = "[Дайте 2 реала]";
			if (this.dinero.Dinero >= 2)
			{
				this.dialogo1x1 = "О, спасибо, большое спасибо мисс, вы ангел, я вас никогда не забуду, большое спасибо";
				this.final1x1 = "Большое спасибо, я куплю утром хлеба на это";
			}
			else
			{
				this.dialogo1x1 = "Ой, но у вас не хватает денег, ну ничего, я очень ценю ваше намерение, большое спасибо";
				this.final1x1 = "Большое спасибо за все, что вы пропустили";
			}
			this.respuesta1x2 = "Удачи";
			this.dialogo1x2 = "Конечно, большое спасибо за то, что позволили мне быть здесь, и удачи вам в вашей работе";
			this.final1x2 = "Удачи в работе, мисс";
			this.dialogo2 = "Правда? Если я останусь у входа в магазин, то смогу раздобыть немного монет и обещаю, что не буду вас беспокоить";
			this.respuesta2x1 = "Хорошо, вы можете остаться";
			this.dialogo2x1 = "Спасибо большое, что позволили мне быть здесь, вы понимающая девушка, удачи в работе";
			this.final2x1 = "Удачи в работе, мисс";
			this.respuesta2x2 = "Извините, я всего лишь сотрудник";
			this.dialogo2x2 = "Хорошо, хорошо, я понял, извините за беспокойство";
			this.final2x2 = "Удачи";
			return;
		case 7:
			this.introduccion = "晚安，对不起，小姐，我可以在这里吗？在其他商店，他们把我赶出去了，拜托";
			this.respuesta1 = "当然，没问题";
			this.respuesta2 = "对不起，这违反了规则";
			this.dialogo1 = "非常感谢小姐，在商店门口待着我可以得到一些硬币吃";
			this.respuesta1x1 = "[给2雷亚尔]";
			if (this.dinero.Dinero >= 2)
			{
				this.dialogo1x1 = "哦，谢谢你，非常感谢你小姐，你是天使，我永远不会忘记你，非常感谢你";
				this.final1x1 = "非常感谢，我早上会用这个买一些面包";
			}
			else
			{
				this.dialogo1x1 = "哦，但是你没有足够的钱，好吧，没关系，我真的很感激你的用意，非常感谢你";
				this.final1x1 = "非常感谢小姐的一切";
			}
			this.respuesta1x2 = "祝你好运";
			this.dialogo1x2 = "当然，非常感谢你让我来这里，祝你工作顺利";
			this.final1x2 = "祝你工作顺利，小姐";
			this.dialogo2 = "真的吗？如果我呆在商店门口，我可以得到一些硬币吃，我保证不会打扰你";
			this.respuesta2x1 = "好的，你可以留下来";
			this.dialogo2x1 = "非常感谢你让我来这里，你是一个善解人意的女孩，祝你工作顺利";
			this.final2x1 = "祝你工作顺利，小姐";
			this.respuesta2x2 = "对不起，我只是一名雇员";
			this.dialogo2x2 = "好的，好的，我明白了，抱歉给您添麻烦了";
			this.final2x2 = "祝你好运";
			return;
		case 8:
			this.introduccion = "おやすみ、すみません、ここにいてもいいですか？他の店では追い出されました、お願いします。";
			this.respuesta1 = "もちろん、問題ありません";
			this.respuesta2 = "申し訳ありませんが、ルール違反です";
			this.dialogo1 = "お嬢さん、ありがとうございます。お店の入り口にいると、食べるためのコインがもらえます。";
			this.respuesta1x1 = "[2 リアルを与える]";
			if (this.dinero.Dinero >= 2)
			{
				this.dialogo1x1 = "ああ、ありがとう、ありがとう、お嬢さん、あなたは天使だよ、私はあなたのことを決して忘れません、本当にありがとう";
				this.final1x1 = "ありがとうございます、これで朝パンを買います";
			}
			else
			{
				this.dialogo1x1 = "ああ、でもお金が足りない、まあ、気にしないでください、その意図には本当に感謝しています、ありがとう";
				this.final1x1 = "見逃してくれて本当にありがとう";
			}
			this.respuesta1x2 = "頑張ってください";
			this.dialogo1x2 = "はい、ここに来させていただきありがとうございます。お仕事頑張ってください";
			this.final1x2 = "お仕事頑張ってください、お嬢さん";
			this.dialogo2 = "本当ですか? 店の入り口に留まれば、食べるためのコインを手に入れることができます。迷惑をかけないと約束します。";
			this.respuesta2x1 = "わかりました、そのままでいいです";
			this.dialogo2x1 = "ここに来させてくれてありがとう、あなたは理解のある女の子です、仕事で頑張ってください。";
			this.final2x1 = "お仕事頑張ってください、お嬢さん";
			this.respuesta2x2 = "申し訳ありませんが、私は単なる従業員です";
			this.dialogo2x2 = "わかりました、わかりました、ご迷惑をおかけして申し訳ありませんでした。";
			this.final2x2 = "頑張ってください";
			return;
		case 9:
			this.introduccion = "잘자요, 실례합니다. 제가 여기 있어도 될까요? 다른 매장에서는 저를 쫓아냈어요.";
			this.respuesta1 = "예, 문제 없습니다";
			this.respuesta2 = "죄송합니다. 규칙에 어긋납니다.";
			this.dialogo1 = "고마워요 아가씨, 상점 입구에 머물면 먹을 동전을 얻을 수 있습니다";
			this.respuesta1x1 = "[2 레알 제공]";
			if (this.dinero.Dinero >= 2)
			{
				this.dialogo1x1 = "오, 감사합니다. 정말 감사합니다. 아가씨, 당신은 천사입니다. 절대 잊지 않을 것입니다. 정말 감사합니다.";
				this.final1x1 = "감사합니다. 아침에 이것으로 빵을 사겠습니다.";
			}
			else
			{
				this.dialogo1x1 = "오, 하지만 당신은 돈이 충분하지 않습니다. 글쎄요, 신경 쓰지 마세요. 그 의도에 정말 감사드립니다. 대단히 감사합니다.";
				this.final1x1 = "놓친 모든 것에 대해 대단히 감사합니다";
			}
			this.respuesta1x2 = "행운을 빕니다";
			this.dialogo1x2 = "예, 저를 여기에 있게 해주셔서 대단히 감사합니다. 하시는 일에 행운을 빕니다.";
			this.final1x2 = "행운을 빕니다, 아가씨";
			this.dialogo2 = "정말요? 상점 입구에 있으면 먹을 동전을 얻을 수 있습니다. 귀찮게 하지 않겠다고 약속하겠습니다.";
			this.respuesta2x1 = "오케이, 머물 수 있습니다";
			this.dialogo2x1 = "저를 여기에 있게 해주셔서 대단히 감사합니다. 당신은 이해심이 깊은 소녀입니다. 행운을 빕니다.";
			this.final2x1 = "행운을 빕니다, 아가씨";
			this.respuesta2x2 = "죄송합니다. 저는 직원입니다.";
			this.dialogo2x2 = "알겠습니다. 알겠습니다. 문제를 일으켜 죄송합니다.";
			this.final2x2 = "행운을 빕니다";
			return;
		default:
			return;
		}
	}
	/// <summary>
	/// Maps line length to seconds: under 30 characters gives 2, 30 to 49 gives 3, 50 to 89 gives
	/// 4, and 90 or more gives 5. For example, a 45-character line waits 3 seconds.
	/// </summary>
	private void SetCooldownTime(string texto)
	{
		if (texto.Length < 30)
		{
			this.cooldownTime = 2f;
			return;
		}
		// The lower bounds repeat the earlier returns, so together the four ranges cover every
		// length with no gaps.
		if (texto.Length > 29 && texto.Length < 50)
		{
			this.cooldownTime = 3f;
			return;
		}
		if (texto.Length > 49 && texto.Length < 90)
		{
			this.cooldownTime = 4f;
			return;
		}
		if (texto.Length > 89)
		{
			this.cooldownTime = 5f;
		}
	}
}
