/*
 * Moves the player to teleportPoint during a blackscreen transition whenever puedeIr is set and a
 * click arrives, clearing the info text while aimed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SimpleTeleportScript : MonoBehaviour
{
    public bool puedeIr;
    public AudioSource Sonido;
	public Transform teleportPoint;
    public MasterPlayer master;
    public InputManager input;
    public BlackscreenScript black;
    bool doOnce;

	private void Interaction()
	{
        if(puedeIr){
            master.ray.CrosshairRojo();
            master.ray.InfoText.text = "";
            // doOnce stays set for the whole 2.4 s coroutine, so clicks during it start nothing.
            if(input.clickOnce && !doOnce){
                StartCoroutine(TeleportCoroutine());
                doOnce = true;
            }
        }
		else
		{
			master.ray.NoInteraccion();
		}
	}

    /// <summary>
    /// Movement is locked first. The teleport happens 1.2 s in, between the BlackState 1 and
    /// BlackState 2 runs of black.Correr.
    /// </summary>
    IEnumerator TeleportCoroutine(){
        Sonido.Play();
        master.DesactivarCamaraMovimiento();
        black.BlackState = 1;
        black.Correr();
        yield return new WaitForSeconds(1.2f);
        master.Teleport(teleportPoint);
        black.BlackState = 2;
        black.Correr();
        yield return new WaitForSeconds(1.2f);
        master.ActivarCamaraMovimiento();

        doOnce = false;
    }
}
