/*
 * Moves the player to teleportPoint during a blackscreen transition. It is offered only while
 * puedeIr is set and the player stands higher than minHeight, and it clears the info text while
 * aimed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SimpleTeleportMinHeightScript : MonoBehaviour
{
    public bool puedeIr;
    public AudioSource Sonido;
	public Transform teleportPoint;
    public MasterPlayer master;
    public InputManager input;
    public BlackscreenScript black;
    public float minHeight;
    bool doOnce;

	private void Interaction()
	{
        if(puedeIr && master.gameObject.transform.position.y > minHeight){
            master.ray.CrosshairRojo();
            master.ray.InfoText.text = "";
            // doOnce blocks a second coroutine until the first has finished.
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
    /// Camera control is locked and black.Correr runs with BlackState 1. The teleport comes 1.2 s
    /// in, then Correr runs with BlackState 2. Control returns 1.2 s later, 2.4 s in all.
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
