/*
 * Runs a two-choice conversation with an NPC: the first choice teleports the player behind a
 * blackscreen and hands control to danielLlave, and the second releases the player. Interaction
 * checks for a click. StartInteraction marks the player as interacting, frees the cursor, turns
 * body, camera, NPC body and NPC head through coroutines, and records the NPC's rotation and clip
 * so Liberar can restore them. Introduccion fills the localized strings, shows the line and wires
 * the two buttons to Dialogo1 and Dialogo2, enabling them after a delay that depends on the text's
 * length.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RootMotion.FinalIK;
using TMPro;
using UnityEngine;
using UnityEngine.Events;

public class DanielGoingDial : MonoBehaviour
{
	private void Start()
	{
		this.lookik = base.gameObject.GetComponent<LookAtIK>();
		this.anim = base.gameObject.GetComponent<Animator>();
	}

	/// <summary>
	/// Shows the red crosshair and acts on a single click. Before interaccionFinalizada is set, the
	/// click opens the conversation; after that it only replays finalDialogo. While
	/// puedeInteractuar is false, which lasts from StartInteraction until two seconds after
	/// Liberar, only the no-interaction state is shown.
	/// </summary>
	public void Interaction()
	{
		if (this.puedeInteractuar)
		{
			if (!this.interaccionFinalizada)
			{
				this.master.ray.InfoText.text = "";
				this.master.ray.CrosshairRojo();
				if (this.input.clickOnce)
				{
					this.StartInteraction();
					return;
				}
			}
			else
			{
				this.master.ray.CrosshairRojo();
				if (this.input.clickOnce)
				{
					this.dialogScript.NewDialog(this.finalDialogo, this.HEXColor);
					return;
				}
			}
		}
		else
		{
			this.master.ray.NoInteraccion();
		}
	}

	public void StartInteraction()
	{
		this.master.Interactuando = true;
		Cursor.visible = true;
		Cursor.lockState = CursorLockMode.None;
		// The player's body and camera are turned toward this Spine2 bone at speed 2. Find returns
		// null if the rig's bone names differ from this path.
		Transform thishead = base.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
		this.master.GirarCuerpo(thishead, 2f);
		this.master.GirarCamara(thishead, 2f);
		// Rotation and the current layer-0 clip name are captured before Idle1 plays, so Liberar
		// can put both back. Layer 0 must be playing a clip, because element 0 of the clip info
		// array is read.
		this.originalRotation = base.gameObject.transform.rotation;
		AnimatorClipInfo[] m_CurrentClipInfo = this.anim.GetCurrentAnimatorClipInfo(0);
		this.originalAnimation = m_CurrentClipInfo[0].clip.name;
		if (this.animarCuerpo)
		{
			base.StartCoroutine(this.GirarCuerpo(this.master.gameObject.transform, 2f));
			this.anim.Play("Idle1");
		}
		if (this.animarCabeza)
		{
			base.StartCoroutine(this.GirarCabeza(this.master.cabezaTalvator, 2f));
		}
		// Cleared here so further clicks during the conversation do nothing. The Invoke at the end
		// of Liberar sets it back.
		this.puedeInteractuar = false;
		this.Introduccion();
	}

	public void Introduccion()
	{
		this.GenerateText();
		this.dialogScript.NewDialog(this.introduccion, this.HEXColor);
		// The English intro has 68 characters, which falls in the 50–89 band and gives a 4 second
		// cooldown before ActivarBotones is invoked on the decision buttons.
		this.SetCooldownTime(this.introduccion);
		this.decisiones.Nuevas2Decisiones(new UnityAction(this.Dialogo1), new UnityAction(this.Dialogo2), this.respuesta1, this.respuesta2);
		// The buttons are disabled right after being created, so no answer can be picked until the
		// cooldown has run.
		this.decisiones.DeshabilitarBotones();
		this.decisiones.Invoke("ActivarBotones", this.cooldownTime);
		if (this.animarCuerpo)
		{
			this.HablarAnimacion();
		}
	}

	public void Dialogo1()
	{
		this.decisiones.DeshabilitarBotones();
		// The cursor is relocked here because this path never reaches Liberar; it ends in
		// danielLlave's interaction instead.
		Cursor.visible = false;
		Cursor.lockState = CursorLockMode.Locked;
		base.StartCoroutine(this.TeleportCoroutine());
	}

	/// <summary>
	/// Timed sequence: blackscreen state 1, a 1.2 s wait, ApartParent enabled and the player
	/// teleported, state 2, another 1.2 s wait, then camera movement restored and danielLlave
	/// started. Deactivating this GameObject also stops its coroutines, so it has to be the last
	/// step.
	/// </summary>
	private IEnumerator TeleportCoroutine()
	{
		base.gameObject.GetComponent<AudioSource>().Play();
		this.master.DesactivarCamaraMovimiento();
		this.black.BlackState = 1;
		this.black.Correr();
		yield return new WaitForSeconds(1.2f);
		this.ApartParent.SetActive(true);
		this.master.Teleport(this.TalvatorTeleportPoint);
		this.black.BlackState = 2;
		this.black.Correr();
		yield return new WaitForSeconds(1.2f);
		this.master.ActivarCamaraMovimiento();
		this.danielLlave.StartInteraction();
		base.gameObject.SetActive(false);
		yield break;
	}

	public void Dialogo2()
	{
		this.decisiones.DeshabilitarBotones();
		this.Liberar();
	}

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
		// Invoked by method name, so renaming PuedeInteractuar breaks re-arming without a compile
		// error.
		base.Invoke("PuedeInteractuar", 2f);
	}

	public void PuedeInteractuar()
	{
		this.puedeInteractuar = true;
	}

	public void HablarAnimacion()
	{
		// The integer overload of Random.Range excludes its upper bound, so random is 1 to 6. Each
		// case sets Talk to that value and resets it to 0 after 1.5 s.
		int random = UnityEngine.Random.Range(1, 7);
		switch (random)
		{
		default:
			return;
		case 1:
			this.anim.SetInteger("Talk", random);
			base.Invoke("ResetAnimacion", 1.5f);
			return;
		case 2:
			this.anim.SetInteger("Talk", random);
			base.Invoke("ResetAnimacion", 1.5f);
			return;
		case 3:
			this.anim.SetInteger("Talk", random);
			base.Invoke("ResetAnimacion", 1.5f);
			return;
		case 4:
			this.anim.SetInteger("Talk", random);
			base.Invoke("ResetAnimacion", 1.5f);
			return;
		case 5:
			this.anim.SetInteger("Talk", random);
			base.Invoke("ResetAnimacion", 1.5f);
			return;
		case 6:
			this.anim.SetInteger("Talk", random);
			base.Invoke("ResetAnimacion", 1.5f);
			return;
		}
	}

	private void ResetAnimacion()
	{
		this.anim.SetInteger("Talk", 0);
	}

	private IEnumerator LiberarCabeza()
	{
		// The weight falls by 2 per second, so from full weight the head returns to its animated
		// pose in about half a second.
		while (this.lookik.solver.IKPositionWeight > 0.0001f)
		{
			this.lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
			yield return null;
		}
		yield break;
	}

	private IEnumerator GirarCuerpo(Transform direccion, float tiempo)
	{
		float i = 0f;
		// The look point moves linearly from the Frente child toward the player position, which is
		// taken at this object's own height so the final facing has no tilt. With tiempo 2 the
		// loop ends after about 0.5 s.
		Vector3 frente = base.gameObject.transform.Find("Frente").position;
		Vector3 newdireccion = new Vector3(direccion.transform.position.x, base.gameObject.transform.position.y, direccion.transform.position.z);
		while (i < 0.9999f)
		{
			base.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
			i += Time.deltaTime * tiempo;
			yield return null;
		}
		yield break;
	}

	private IEnumerator GirarCabeza(Transform direccion, float tiempo)
	{
		float i = 0f;
		// The IK target switches at once while its weight ramps from 0 over about 1/tiempo
		// seconds. The loop exits with the weight left just under 1.
		this.lookik.solver.target = direccion; 
		while (i < 0.9999f)
		{
			this.lookik.solver.IKPositionWeight = i;
			i += Time.deltaTime * tiempo;
			yield return null;
		}
		yield break;
	}

	private IEnumerator RegresarRotacion(Quaternion rot)
	{
		float i = 0f;
		while (i < 0.9999f)
		{
			// Each frame lerps from the current rotation rather than the start, with a growing t,
			// so the turn eases out. i rises by 0.5 per second, so it lasts about 2 s.
			base.gameObject.transform.rotation = Quaternion.Lerp(base.gameObject.transform.rotation, rot, i);
			i += Time.deltaTime * 0.5f;
			yield return null;
		}
		yield break;
	}

	private void GenerateText()
	{
		// Each LangIndex from 0 to 9 sets all three strings. Any other index returns without
		// touching them, so they keep whatever they held before.
		switch (this.lang.LangIndex)
		{
		case 0:
			this.introduccion = "Em... Tengo las llaves en mi casa, no tienes problemas en ir, ¿Verdad?";
			this.respuesta1 = "[Ir]";
			this.respuesta2 = "Ahora no";
			return;
		case 1:
			this.introduccion = "Um... I have the keys in my house, you have no problem going, right?";
			this.respuesta1 = "[Go]";
			this.respuesta2 = "Not now";
			return;
		case 2:
			this.introduccion = "Hum... eu tenho as chaves da minha casa, você não tem problema em ir, certo?";
			this.respuesta1 = "[Ir]";
			this.respuesta2 = "Agora não";
			return;
		case 3:
			this.introduccion = "Ehm... ho le chiavi in casa mia, non hai problemi ad andare, vero?";
			this.respuesta1 = "[Vai]";
			this.respuesta2 = "Non ora";
			return;
		case 4:
			this.introduccion = "Euh... j'ai les clés chez moi, vous n'avez aucun problème à y aller, n'est-ce pas\u00A0?";
			this.respuesta1 = "[Aller]";
			this.respuesta2 = "Pas maintenant";
			return;
		case 5:
			this.introduccion = "Ähm... ich habe die Schlüssel in meinem Haus, du hast kein Problem damit, zu gehen, oder?";
			this.respuesta1 = "[Los]";
			this.respuesta2 = "Nicht jetzt";
			return;
		case 6:
			this.introduccion = "Гм... У меня есть ключи от моего дома, у вас не возникнет проблем, верно?";
			this.respuesta1 = "[Перейти]";
			this.respuesta2 = "Не сейчас";
			return;
		case 7:
			this.introduccion = "嗯...我家里有钥匙，你去没问题，对吧？";
			this.respuesta1 = "[开始]";
			this.respuesta2 = "不是现在";
			return;
		case 8:
			this.introduccion = "ええと...家の鍵は持っています。行っても問題ありませんね?";
			this.respuesta1 = "[行く]";
			this.respuesta2 = "今はダメ";
			return;
		case 9:
			this.introduccion = "음... 집에 열쇠가 있으니 가는데 문제가 없겠죠?";
			this.respuesta1 = "[이동]";
			this.respuesta2 = "나중에";
			return;
		default:
			return;
		}
	}

	private void SetCooldownTime(string texto)
	{
		// Bands: under 30 characters gives 2 s, 30–49 gives 3 s, 50–89 gives 4 s, and 90 or more
		// gives 5 s.
		if (texto.Length < 30)
		{
			this.cooldownTime = 2f;
			return;
		}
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

	public LangController lang;

	public MasterPlayer master;

	public InputManager input;

	public DialogoScript dialogScript;

	public BotonesDecisionesScript decisiones;

	public BlackscreenScript black;

	public DanielEntregaLlaveDial danielLlave;


	/// <summary>
	/// Taken from this object in Start. GirarCabeza and LiberarCabeza drive its solver weight.
	/// </summary>
	private LookAtIK lookik;

	private Animator anim;

	/// <summary>
	/// Gate read by Interaction. StartInteraction clears it, and PuedeInteractuar sets it again
	/// after a conversation ends through Liberar.
	/// </summary>
	public bool puedeInteractuar;

	public bool interaccionFinalizada;

	public bool animarCuerpo;

	public bool animarCabeza;

	public string HEXColor;

	[HideInInspector]
	public Quaternion originalRotation;

	[HideInInspector]
	public string originalAnimation;

	[HideInInspector]
	public string finalDialogo;


	/// <summary>
	/// Seconds before the decision buttons turn on, set by SetCooldownTime from the intro text.
	/// </summary>
	private float cooldownTime;

	private string introduccion;

	private string respuesta1;

	private string respuesta2;


    /// <summary>
    /// ApartParent is activated just before the player is teleported to TalvatorTeleportPoint.
    /// </summary>
    public GameObject ApartParent;

    /// <summary>
    /// Destination given to master.Teleport while the blackscreen is between states 1 and 2.
    /// </summary>
    public Transform TalvatorTeleportPoint;
}
