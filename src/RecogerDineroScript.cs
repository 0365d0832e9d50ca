/*
 * Lets the player pick up money when their hands are free. A click aims the hand IK at this object
 * and starts a 0.7 interaction. The coroutine hides the mesh, adds cantidadDinero and plays a
 * sound.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RecogerDineroScript : MonoBehaviour
{
	public MasterPlayer master;
	public InputManager input;
	public UIDineroScript dinero;
	public int cantidadDinero;
	void Start()
	{
	}

	private void Interaction(){
		if(!master.ik.ManosOcupadas){
			master.ray.CrosshairRojo();
			if(input.clickOnce){
				master.ik.NuevaInteraccion(gameObject.transform, false);
				master.NuevaInteraccion(0.7f);
				StartCoroutine(recogerDinero());
			}
		}else{
			// With busy hands, the info text shows the localized hands-busy message instead.
			master.ik.GenerateText();
			master.ray.InfoText.text = master.ik.ManosOcupadasString;
		}
	}

	/// <summary>
	/// Money is added 0.3 s in, and the object is deactivated 0.35 s after that.
	/// </summary>
	IEnumerator recogerDinero(){
		yield return new WaitForSeconds(0.3f);
		gameObject.GetComponent<Renderer>().enabled = false;
		dinero.NuevoDinero(cantidadDinero);
		master.ray.PlaySound();
		yield return new WaitForSeconds(0.35f);
		gameObject.SetActive(false);
	}
}
