/*
 * On a click, waits until the attached note's text is non-empty and its text object is active. It
 * then optionally plays a sound and grants achievement logroID.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LogroNotaScript : MonoBehaviour
{
	private NotaScript nota;
	public InputManager input;
	public LogrosController logro;
	public bool quiereSonido;
	public AudioSource sonido;
	public int logroID;
	void Start()
	{
		nota = gameObject.GetComponent<NotaScript>();
	}

	private void Interaction(){
		if(input.clickOnce){
			StartCoroutine(WaitLeer());
		}
	}

	IEnumerator WaitLeer(){
		int i = 0;
		// Setting i to 2 ends the loop after that frame's yield.
		while(i < 1){
			if(nota.notac.TextoNota.text != "" && nota.notac.TextoNota.gameObject.activeInHierarchy){
				i = 2;
			}
			yield return null;
		}

		if(quiereSonido){
			sonido.Play();
		}
		logro.NuevoLogro(logroID);
	}
}
