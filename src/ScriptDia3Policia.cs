/*
 * Runs a one-time sequence when an object tagged Player enters the trigger, guarded by
 * AccionoPoliciaD3 on DiasControllers rather than a local flag. Behind the blackscreen the player
 * is moved to the apartment point, and the Policia object is shown with its dialog started. Once
 * PoliciaDia3Dial.puedeInteractuar turns true, the screen goes black again, the police is hidden
 * and control returns.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ScriptDia3Policia : MonoBehaviour
    {
        public MasterPlayer master;
        public GameObject Policia;
        public DiasControllers dias;
        public BusStopScript bus;

        private void OnTriggerEnter(Collider other)
        {
            if (other.CompareTag("Player"))
            {

                if (!dias.AccionoPoliciaD3)
                {
                    BlackscreenScript black = master.black;
                    master.DesactivarCamaraMovimiento();
                    black.BlackState = 1;
                    black.Correr();
                    StartCoroutine(PoliciaCoroutine());
                    // Setting the shared flag right after starting the coroutine stops repeated
                    // entries from starting it again.
                    dias.AccionoPoliciaD3 = true;
                }

            }
        }

        IEnumerator PoliciaCoroutine()
        {
            yield return new WaitForSeconds(2);



            dias.audioPlayer.clip = dias.Llaves;
            dias.audioPlayer.Play();
            bus.ApartamentoPacker.Desempacar();
            master.Teleport(bus.CasaPoint);
            master.dondeEsta = 1;
            master.estaInterior = true;
            master.black.BlackState = 2;
            master.black.Correr();

            Policia.SetActive(true);
            yield return new WaitForSeconds(1);

            PoliciaDia3Dial polidial = Policia.GetComponent<PoliciaDia3Dial>();

            polidial.StartInteraction();
            yield return new WaitForSeconds(1);
            int i = 0;
            // Polled once per frame; i becomes 2 only to leave the loop.
            while (i < 1)
            {
                if (polidial.puedeInteractuar)
                {
                    i = 2;
                }
                yield return null;
            }

            master.DesactivarCamaraMovimiento();
            master.black.BlackState = 1;
            master.black.Correr();

            yield return new WaitForSeconds(0.5f);
            // Replays the clip last assigned to dias.audioPlayer, which this coroutine set to
            // Llaves.
            dias.audioPlayer.Play();

            yield return new WaitForSeconds(1);

            Policia.SetActive(false);
            master.black.BlackState = 2;
            master.black.Correr();
            yield return new WaitForSeconds(1);
            master.ActivarCamaraMovimiento();

            gameObject.SetActive(false);
        }
    }
