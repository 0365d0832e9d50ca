/*
 * Opens and closes a door on click. With free hands and SePuedeAbrir set, it shows the localized
 * prompt and the door crosshair. A click plays Abrir or Cerrar, starts a 0.7 interaction with the
 * hand IK aimed at the HandTarget child, plays the door sound and flips Abierta. A locked door
 * only shows the locked text; with busy hands it shows the normal crosshair and the hands-busy
 * text.
 */
using UnityEngine;

public class normalDoorScript : MonoBehaviour
{
	public bool Abierta;
	public bool SePuedeAbrir;
	#pragma warning disable
	[HideInInspector]public Animator doorAnim;
	[HideInInspector]public AudioSource doorSound;
	public LangController lang;
	public InputManager input;
	public MasterPlayer master;
	string InteractuarPuerta;
	string PuertaCerrada;
	void Start()
	{
		doorAnim = gameObject.GetComponent<Animator>();
		doorSound = gameObject.GetComponent<AudioSource>();

	}

	private void Interaction()
	{
		if(!master.ik.ManosOcupadas){
			// Text is rebuilt on every call, so a change of language or InteractText shows at
			// once.
			GenerateText();
			if(SePuedeAbrir){
				master.ray.InfoText.text = InteractuarPuerta;
				master.ray.CrosshairPuerta();
				if(input.clickOnce){
					if(!Abierta)
					{
						doorAnim.Play("Abrir");
						master.NuevaInteraccion(0.7f);
						// transform.Find with a plain name searches only direct children, so
						// HandTarget must sit directly under the door.
						master.ik.NuevaInteraccion(transform.Find("HandTarget"), true);
						doorSound.Play();
						Abierta = true;
					}
					else
					{
						doorAnim.Play("Cerrar");
						master.NuevaInteraccion(0.7f);
						master.ik.NuevaInteraccion(transform.Find("HandTarget"), true);
						doorSound.Play();
						Abierta = false;
					}
				}
			}else{
				master.ray.InfoText.text = PuertaCerrada;
			}
		}else{
			master.ray.CrosshairNormal();
			master.ik.GenerateText();
			master.ray.InfoText.text = master.ik.ManosOcupadasString;
		}
	

	}

		private void GenerateText(){
		// Cases 0 to 9 append a phrase to input.InteractText. Other indexes keep the last strings,
		// which are null until set.
		switch (lang.LangIndex){
			case 0:
				InteractuarPuerta = input.InteractText+"con la puerta";
				PuertaCerrada = "Esta puerta esta cerrada";
				break;
			case 1:
				InteractuarPuerta = input.InteractText+"with the door";
				PuertaCerrada = "This door is locked";
				break;
			case 2:
				InteractuarPuerta = input.InteractText+"com a porta";
				PuertaCerrada = "Essa porta está trancada";
				break;	
			case 3:
				InteractuarPuerta = input.InteractText+"con la porta";
				PuertaCerrada = "Questa porta è chiusa";
				break;
			case 4:
				InteractuarPuerta = input.InteractText+"avec la porte";
				PuertaCerrada = "Cette porte est verrouillée";
				break;
			case 5:
				InteractuarPuerta = input.InteractText+"mit der Tür";
				PuertaCerrada = "Diese Tür ist verschlossen";
				break;
			case 6:
				InteractuarPuerta = input.InteractText+"с дверью";
				PuertaCerrada = "Эта дверь закрыта";
				break;
			case 7:
				InteractuarPuerta = input.InteractText+"有了这扇门";
				PuertaCerrada = "这扇门是锁着的";
				break;
			case 8:
				InteractuarPuerta = input.InteractText+"このドアと";
				PuertaCerrada = "このドアはロックされています";
				break;
			case 9:
				InteractuarPuerta = input.InteractText+"이 문으로";
				PuertaCerrada = "이 문은 잠겨 있습니다";
				break;

		}
	}
}
