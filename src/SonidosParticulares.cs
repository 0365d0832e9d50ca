/*
 * Plays a random ambient clip at random intervals and manages rain volume. Each
 * SeleccionarReproducir run schedules the next, so the loop never ends. A clip plays only while
 * the player can move, taken from sonidosCondo when dondeEsta is 2 and from sonidos otherwise.
 * entroInterior and salioExterior switch both sources between the start volume and half of it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SonidosParticulares : MonoBehaviour
{
	public MasterPlayer master;
	public AudioSource audioPlayer;
	public AudioSource Lluvia;
	public AudioClip[] sonidos;
	public AudioClip[] sonidosCondo;
	public float minDelay;
	public float maxDelay;
	public float delay;
	float sonidoNormal;
	float sonidoInterior;
	void Start()
	{
		sonidoNormal = audioPlayer.volume;
		sonidoInterior =  sonidoNormal/2f;
		PrepararSonido();
	}

	public void PrepararSonido(){
		// The wait is drawn anew between minDelay and maxDelay on every cycle.
		delay = Random.Range(minDelay, maxDelay);
		Invoke("SeleccionarReproducir", delay);
	}

	void SeleccionarReproducir(){
		if(master.move.canMove){
			if(master.dondeEsta == 2){
				int SonidoIndex = Random.Range(0, sonidosCondo.Length);
				audioPlayer.clip = sonidosCondo[SonidoIndex];
				audioPlayer.Play();
			}else{
				int SonidoIndex = Random.Range(0, sonidos.Length);
				audioPlayer.clip = sonidos[SonidoIndex];
				audioPlayer.Play();
			}
			
		}

		PrepararSonido();

	}


	public void entroInterior(){
		audioPlayer.volume = sonidoInterior;
		Lluvia.volume = sonidoInterior;
	}

	public void salioExterior(){
		audioPlayer.volume = sonidoNormal;
		Lluvia.volume = sonidoNormal;
	}

	public void ComenzarLluvia(){
		Lluvia.Play();
		StartCoroutine(DesatenuarSonidoLluvia());
	}

	public void PararLluvia(){
		StartCoroutine(AtenuarSonidoLluvia());
	}


	/// <summary>
	/// Fades the rain in from 0 at 0.3 volume per second up to its earlier volume; a volume of 1.0
	/// takes about 3.3 s.
	/// </summary>
	IEnumerator DesatenuarSonidoLluvia(){
		float volumen = Lluvia.volume;
		Lluvia.volume = 0;
		while(Lluvia.volume < volumen){
			Lluvia.volume += Time.deltaTime * 0.3f;
			yield return null;
		}

	}

	/// <summary>
	/// Fades out at the same rate and stops the source once the volume reaches 0.
	/// </summary>
	IEnumerator AtenuarSonidoLluvia(){
		while(Lluvia.volume > 0){
			Lluvia.volume -= Time.deltaTime * 0.3f;
			yield return null;
		}
		Lluvia.Stop();
	
	}
}
