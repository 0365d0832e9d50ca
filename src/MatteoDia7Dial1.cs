/*
 * Runs an NPC conversation that starts when the NPC reaches the player. One frame after enabling,
 * a NavMeshRutaScript is asked to walk to the player and call Interaction on arrival. The first
 * valid interaction turns both characters toward each other and shows a localized introduction.
 * After a delay based on text length, Liberar returns control to the player, sends the NPC to
 * irseLejosPoint, shows a white reply line and later deactivates the NPC. Afterwards, clicking it
 * only replays finalDialogo, because dias.habloMatteoD7 stays true.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.Events;

public class MatteoDia7Dial1 : MonoBehaviour
{
	public LangController lang;
	public MasterPlayer master;
	public InputManager input;
	public DialogoScript dialogScript;
	public BotonesDecisionesScript decisiones;
	public DiasControllers dias;
	public Transform irseLejosPoint;

	LookAtIK lookik;
	Animator anim;
	public bool puedeInteractuar;
	public bool animarCuerpo, animarCabeza;
	public string HEXColor;

	[HideInInspector]
	public Quaternion originalRotation;
	[HideInInspector]
	 public string originalAnimation;

	[HideInInspector]
	public string finalDialogo;
	/// <summary>
	/// Seconds computed by SetCooldownTime from the last line shown, then reused as the delay for
	/// Liberar or for re-enabling the decision buttons.
	/// </summary>
	float cooldownTime;
	private string introduccion,
				   respuesta1,
				   respuesta2,
				   dialogo1,
				   respuesta1x1,
				   respuesta1x2,
				   dialogo1x1,
				   final1x1,
				   dialogo1x2,
				   final1x2,
				   dialogo2,
				   respuesta2x1,
				   respuesta2x2,
				   dialogo2x1,
				   final2x1,
				   dialogo2x2,
				   final2x2,
				   dialogoTalvator;

	private void OnEnable()
    {
		// The request is made from a coroutine that yields once, so it runs a frame after enabling
		// rather than inside OnEnable itself.
		StartCoroutine(nextFrame());
    }

    IEnumerator nextFrame()
	{
		yield return null;
		this.gameObject.GetComponent<NavMeshRutaScript>().IrObjetivoLlamarMetodo(master.gameObject.transform, Interaction, true);
	}

	void Start()
	{
		lookik = gameObject.GetComponent<LookAtIK>();
		anim = gameObject.GetComponent<Animator>();
	}

	/// <summary>
	/// All three gates must pass: the player is not already interacting, this NPC allows it, and
	/// the ray has not found another interaction. Because Introduccion sets habloMatteoD7, every
	/// later call takes the replay branch, which repeats finalDialogo on a single click.
	/// </summary>
	public void Interaction() //COMENZAR O RETOMAR INTERACION
	{
		if(!master.Interactuando)
        {
			if(puedeInteractuar)
				{
					if(!master.ray.EncontroInteraccion)
					{
						if(!dias.habloMatteoD7)
						{
							StartInteraction();
						}
						else
						{
							master.ray.CrosshairRojo();

							if(input.clickOnce)
							{
								dialogScript.NewDialog(finalDialogo, HEXColor);
							}
						}
					}
				}
		}
	}

	public void StartInteraction() //COMIENZO DE INTERACCION
	{
		
		master.Interactuando = true;
		
		// Find returns null if the rig lacks this exact bone path, and that null is passed on to
		// the player's turn methods.
		Transform boneTarget = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
		master.GirarCuerpo(boneTarget, 2f);
		master.GirarCamara(boneTarget, 2f);

		// The rotation and current layer-0 clip are saved before any turning; index 0 assumes
		// layer 0 is playing at least one clip.
		originalRotation = gameObject.transform.rotation;

		AnimatorClipInfo[] currentClipInfo = anim.GetCurrentAnimatorClipInfo(0);
		originalAnimation = currentClipInfo[0].clip.name;

		if(animarCuerpo)
		{
			StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
			anim.Play("Idle1");

		}

		if(animarCabeza)
		{
			StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
		}
	

		// Blocks re-entry until PuedeInteractuar runs, 2 seconds after Liberar.
		puedeInteractuar = false;

		Introduccion();

		this.gameObject.GetComponent<NavMeshRutaScript>().Estado = 0;

	}

	public void Introduccion()
	{
		// Text is regenerated on each start, so it follows the current LangIndex.
		GenerateText();

		dialogScript.NewDialog(introduccion, HEXColor);

		// Example: the English introduction is 95 characters, so the cooldown is 5 seconds before
		// Liberar runs.
		SetCooldownTime(introduccion);
		Invoke("Liberar", cooldownTime);

		if(animarCuerpo)
		{
			HablarAnimacion();
		}

		// The line replayed on later clicks is final1x1, and the day flag marks the talk as done.
		finalDialogo = final1x1;
		dias.habloMatteoD7 = true;
	}

	public void Dialogo1()
	{
		dialogScript.NewDialog(dialogo1, HEXColor);

		SetCooldownTime(dialogo1);
		// The two choices are bound to Dialogo1x1 and Dialogo1x2. The buttons stay disabled until
		// the cooldown ends, so no answer can be picked before the line has had time to show.
		decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
		decisiones.DeshabilitarBotones();
		decisiones.Invoke("ActivarBotones", cooldownTime);

		if(animarCuerpo)
		{
			HablarAnimacion();
		}
	}

	/// <summary>
	/// Each answer method clears the choices, schedules Liberar after its own cooldown, and records
	/// the line that later clicks will replay.
	/// </summary>
	public void Dialogo1x1()
	{
		dialogScript.NewDialog(dialogo1x1, HEXColor);

		SetCooldownTime(dialogo1x1);
		decisiones.Limpiar();
		Invoke("Liberar", cooldownTime);
		decisiones.DeshabilitarBotones();

		if(animarCuerpo)
		{
			HablarAnimacion();
		}

		finalDialogo = final1x1;
		dias.habloMatteoD7 = true;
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
		dias.habloMatteoD7 = true;
	}

	public void Dialogo2()
	{
		dialogScript.NewDialog(dialogo2, HEXColor);

		SetCooldownTime(dialogo2);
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
		dias.habloMatteoD7 = true;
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
		dias.habloMatteoD7 = true;
	}

	/// <summary>
	/// Hides and locks the cursor again and restores movement and camera control, ending the
	/// conversation from the player's side.
	/// </summary>
	public void Liberar()
	{
		master.Interactuando = false;
		Cursor.visible = false;
		Cursor.lockState = CursorLockMode.Locked;

		master.move.canMove = true;
		master.mouse.CamActive = true;

		if(animarCabeza)
		{
			StartCoroutine(LiberarCabeza());
		}

		Invoke("PuedeInteractuar", 2f);

		StartCoroutine(Irse());
		// Three seconds later a white line is shown; GenerateText is called again so it uses the
		// current language.
		Invoke("DialogoTalvator", 3f);
	}

	public void DialogoTalvator()
	{
		GenerateText();
		dialogScript.NewDialog(dialogoTalvator, "#FFFFFF");
	}

	private IEnumerator Irse()
	{
		this.gameObject.GetComponent<NavMeshRutaScript>().nav.obstacleAvoidanceType = UnityEngine.AI.ObstacleAvoidanceType.NoObstacleAvoidance;
		this.gameObject.GetComponent<NavMeshRutaScript>().IrObjetivo(irseLejosPoint);
		// The integer overload of Random.Range excludes the maximum, so the wait is 40 to 60
		// seconds. Deactivating the object means a later re-enable runs OnEnable and the approach
		// again.
		int randomTime = Random.Range(40,61);
		yield return new WaitForSeconds(randomTime);
		this.gameObject.SetActive(false);
	}

	public void PuedeInteractuar()
	{
		puedeInteractuar = true;
	}

	public void HablarAnimacion()
	{
		// The integer overload gives 1 to 6, and every case sets Talk to that value.
		// ResetAnimacion returns Talk to 0 after 1.5 seconds.
		int somethingToSay = Random.Range(1, 7);
		switch(somethingToSay)
		{
			case 1:
				anim.SetInteger("Talk", somethingToSay);
				Invoke("ResetAnimacion", 1.5f);
			break;
			case 2:
				anim.SetInteger("Talk", somethingToSay);
				Invoke("ResetAnimacion", 1.5f);
			break;
			case 3:
				anim.SetInteger("Talk", somethingToSay);
				Invoke("ResetAnimacion", 1.5f);
			break;
			case 4:
				anim.SetInteger("Talk", somethingToSay);
				Invoke("ResetAnimacion", 1.5f);
			break;
			case 5:
				anim.SetInteger("Talk", somethingToSay);
				Invoke("ResetAnimacion", 1.5f);
			break;
			case 6:
				anim.SetInteger("Talk", somethingToSay);
				Invoke("ResetAnimacion", 1.5f);
			break;
		}
	}

	void ResetAnimacion()
	{
		anim.SetInteger("Talk", 0);
	}

	private IEnumerator LiberarCabeza()
	{
		// The weight falls at 2 per second, so from a full weight of 1 the head is released in
		// about half a second. The loop stops once the weight is at or below 0.0001.
		while(lookik.solver.IKPositionWeight > 0.0001f)
		{
			lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
			yield return null;
		}
	}

	private IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        // The look point moves from the "Frente" child's position, read once at the start, toward
        // the target. The target's height is replaced by the NPC's own so the body turns only
        // about the vertical axis. With tiempo 2, the turn takes about half a second.
        float lerpyposition = 0;
		Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        while (lerpyposition < 0.9999f)
        {  
            transform.LookAt(Vector3.Lerp(frente, newdireccion, lerpyposition));
            lerpyposition += Time.deltaTime * tiempo;
            yield return null;
        }
    }

	private IEnumerator GirarCabeza(Transform direccion, float tiempo)
	{
		float i = 0;
		lookik.solver.target = direccion;
		
		// The weight ramps from 0 toward 1 over 1/tiempo seconds. The last value set is just below
		// 0.9999, not exactly 1.
		while(i < 0.9999f)
		{
			lookik.solver.IKPositionWeight = i;
			i += Time.deltaTime * tiempo;
			yield return null;
		}
	}

	private IEnumerator RegresarRotacion(Quaternion rot)
	{
		float i = 0;
		while(i < 0.9999f)
		{
			// The interpolation factor grows by 0.5 per second, so the blend completes in about 2
			// seconds. Each step lerps from the current rotation, so it also eases in toward the
			// end.
			gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
			i += Time.deltaTime * 0.5f;
			yield return null;
		}
	}

	void GenerateText()
	{
		// A LangIndex outside 0 to 9 leaves the strings unchanged, so they keep their values from
		// a previous call, or null on the first call.
		switch(lang.LangIndex)
		{
			case 0: //SPANISH
				introduccion = "Futura madre de mis hijos, tenemos todo listo, te estare esperando en la parada de autobus";
				final1x1 = "No me hagas esperar mucho preciosa";
				dialogoTalvator = "Idiota...";
			break;
			case 1: //ENGLISH
				introduccion = "Future mother of my children, we have everything ready, I'll be waiting for you at the bus stop";
				final1x1 = "Don't make me wait too long precious";
				dialogoTalvator = "Idiot...";
			break;
			case 2: //PORTUGUESE
				introduccion = "Futura mãe dos meus filhos, temos tudo pronto, estarei te esperando no ponto de ônibus";
				final1x1 = "Não me faça esperar muito tempo precioso";
				dialogoTalvator = "Idiota...";
			break;
			case 3: //ITALIAN
				introduccion = "Futura mamma dei miei figli, abbiamo tutto pronto, ti aspetto alla fermata dell'autobus";
				final1x1 = "Non farmi aspettare troppo a lungo tesoro";
				dialogoTalvator = "Idiota...";
			break;
			case 4: //FRENCH
				introduccion = "Future maman de mes enfants, tout est prêt, je t'attends à l'arrêt de bus";
				final1x1 = "Ne me fais pas attendre trop longtemps précieux";
				dialogoTalvator = "Idiot...";
			break;
			case 5: //GERMAN
				introduccion = "Zukünftige Mutter meiner Kinder, wir haben alles bereit, ich warte an der Bushaltestelle auf dich";
				final1x1 = "Lass mich nicht zu lange warten, Schatz";
				dialogoTalvator = "Idiot...";
			break;
			case 6: //RUSSIAN
				introduccion = "Будущая мама моих детей, у нас все готово, я буду ждать тебя на остановке";
				final1x1 = "Не заставляй меня долго ждать, дорогая";
				dialogoTalvator = "Идиот...";
			break;
			case 7: //CHINESE
				introduccion = "我孩子未来的妈妈，我们都准备好了，我在公交车站等你";
				final1x1 = "别让我等太久宝贝";
				dialogoTalvator = "白痴...";
			break;
			case 8: //JAPANESE
				introduccion = "私の子供たちの将来の母親、私たちはすべての準備ができています。バス停で待っています。";
				final1x1 = "あまり長く待たせないでください、貴重な";
				dialogoTalvator = "バカ...";
			break;
			case 9: //KOREAN
				introduccion = "미래의 내 아이들의 어머니, 우리는 모든 준비가 되어 있습니다. 버스 정류장에서 기다리고 있을게요.";
				final1x1 = "너무 오래 기다리게 만들지 마세요";
				dialogoTalvator = "바보...";
			break;
		}
	}

	void SetCooldownTime(string texto)
	{
		// Length bands give the delay in seconds: under 30 gives 2, 30 to 49 gives 3, 50 to 89
		// gives 4, and 90 or more gives 5. For example, "Idiot..." has 8 characters, which gives 2
		// seconds. A null text throws here.
		if(texto.Length < 30)
		{
			cooldownTime = 2;
		}
		else if(texto.Length > 29 && texto.Length < 50)
		{
			cooldownTime = 3;
		}
		else if(texto.Length > 49 && texto.Length < 90)
		{
			cooldownTime = 4;
		}
		else if(texto.Length > 89)
		{
			cooldownTime = 5;
		}
	}
}
