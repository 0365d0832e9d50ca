/*
 * Toggles a TV on click when the player's hands are free and no toggle is running. Turning it on
 * shows Interferencia for 0.6 s after a 0.4 s wait, then Programa, and may grant achievement
 * logroID each time. Turning it off hides both after 0.4 s.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TVScript : MonoBehaviour
{
	public bool puedeInteractuar;
	public MasterPlayer master;
	public InputManager input;
	public Transform handPoint;
	public bool encendido;
	public GameObject Interferencia;
	public GameObject Programa;
	public bool quiereLogro;
	public int logroID;
	public LogrosController logro;

	private void Interaction(){
		if(puedeInteractuar && !master.ik.ManosOcupadas){
			master.ray.CrosshairRojo();
			if(input.clickOnce){
				master.NuevaInteraccion(0.7f);
				master.ik.NuevaInteraccion(handPoint, true);
				if(!encendido){
					StartCoroutine(encenderCoroutine());
					// encendido flips at the click, before the coroutine ends, so it holds the
					// requested state.
					encendido = true;
				}
				else{
					StartCoroutine(apagarCoroutine());
					encendido = false;
				}
			}
		}else{
			master.ray.NoInteraccion();
		}
	}

	IEnumerator encenderCoroutine(){
		// Clearing puedeInteractuar blocks new clicks until the coroutine finishes.
		puedeInteractuar = false;
		yield return new WaitForSeconds(0.4f);
		Interferencia.SetActive(true);
		yield return new WaitForSeconds(0.6f);
		Interferencia.SetActive(false);
		Programa.SetActive(true);
		if(quiereLogro){
			logro.NuevoLogro(logroID);
		}
		puedeInteractuar = true;
	}
	IEnumerator apagarCoroutine(){
		puedeInteractuar = false;
		yield return new WaitForSeconds(0.4f);
		Interferencia.SetActive(false);
		Programa.SetActive(false);
		puedeInteractuar = true;
	}

}
