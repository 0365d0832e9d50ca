/*
 * Stages a one-time locker scene when the Player object enters this trigger. A body is shown and
 * thrown out of the opened locker while the player is turned toward it. Then the back door opens,
 * the kidnapper appears and the blocking objects are enabled. The coroutine waits for
 * PlayerHealth.aturdido to become true and undoes the scene two seconds later. Once the player is
 * no longer stunned, it deactivates the parent object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DanielTriggerScript : MonoBehaviour
    {

        public GameObject Player;
        public GameObject DanielMuerto;
        public Transform DanielThrowDir;
        public Animator puertaCasilleroAnim;
        public GameObject PuertaTrasera;
        public GameObject Secuestrador;
        public AudioClip SonidoCasillero;
        public AudioClip SonidoPuerta;

        public GameObject[] Bloqueos;

        /// <summary>
        /// Keeps later trigger entries from starting a second copy of the coroutine.
        /// </summary>
        bool doOnce;

        private void OnTriggerEnter(Collider other)
        {
            if(other.gameObject == Player)
            {
                if (!doOnce)
                {
                    StartCoroutine(DanielMuerteCoroutine());
                    doOnce = true;
                }
            }
        }
        IEnumerator DanielMuerteCoroutine()
        {
            MasterPlayer master = Player.GetComponent<MasterPlayer>();
            AudioSource audioPlayer = gameObject.GetComponent<AudioSource>();

            yield return null;

            DanielMuerto.SetActive(true);
            audioPlayer.clip = SonidoCasillero;
            audioPlayer.volume = 0.35f;
            audioPlayer.Play();
            master.DesactivarCamaraMovimiento();
            master.GirarCuerpo(DanielThrowDir, 1f);
            puertaCasilleroAnim.Play("Abrir");

            yield return new WaitForSeconds(0.4f);
            // VelocityChange adds the unit-length forward vector as an instant velocity change
            // regardless of mass, so the body leaves at one unit per second.
            DanielMuerto.GetComponent<Rigidbody>().AddForce(DanielThrowDir.forward, ForceMode.VelocityChange);

            yield return new WaitForSeconds(0.6f);
            PuertaTrasera.GetComponent<Animator>().Play("Abrir");
            PuertaTrasera.GetComponent<normalDoorScript>().Abierta = true;
            Secuestrador.SetActive(true);
            audioPlayer.clip = SonidoPuerta;
            audioPlayer.volume = 0.5f;
            audioPlayer.Play();
            master.ActivarCamaraMovimiento();
            foreach(GameObject b in Bloqueos)
            {
                b.SetActive(true);
            }

            PlayerHealth health = Player.GetComponent<PlayerHealth>();

            // caseSwitch is a phase marker: 0 while waiting for the stun, 2 while waiting for it
            // to end, checked once per frame.
            int caseSwitch = 0;

            while(caseSwitch < 1)
            {
                if (health.aturdido)
                {
                    caseSwitch = 2;
                }

                yield return null;
            }

            yield return new WaitForSeconds(2);
            Secuestrador.SetActive(false);
            DanielMuerto.SetActive(false);
            PuertaTrasera.GetComponent<Animator>().Play("Cerrar");
            PuertaTrasera.GetComponent<normalDoorScript>().Abierta = false;
            puertaCasilleroAnim.Play("Cerrar");
            foreach (GameObject b in Bloqueos)
            {
                b.SetActive(false);
            }

            // The scene is reset while the player is still stunned, and this loop keeps the parent
            // active until aturdido turns false again.
            while (caseSwitch > 1)
            {
                if (!health.aturdido)
                {
                    caseSwitch = 0;
                }

                yield return null;
            }
            // Deactivating the parent also disables this trigger and ends the coroutine.
            gameObject.transform.parent.gameObject.SetActive(false);
        }
    }
