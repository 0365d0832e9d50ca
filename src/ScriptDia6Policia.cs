/*
 * Runs a one-time interrogation when MasterPlayer's object enters the trigger. Behind the
 * blackscreen the blocking police are hidden, the player is moved and set to sit, and three police
 * dialog objects are enabled. Their interactions start one after another, each waiting for the
 * previous one's interaccionFinalizada. Afterwards the scene is cleared, accionoPoliciaD6 is set
 * and the player is sent home with control restored.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ScriptDia6Policia : MonoBehaviour
    {
        public DiasControllers dias;
        public MasterPlayer master;
        public BlackscreenScript black;
        /// <summary>
        /// Local guard so later trigger entries do not start the coroutine again.
        /// </summary>
        bool doOnce;

        public GameObject[] PoliciasEstorbos;
        public Transform newPlayerTransform;
        public BusStopScript bus;
        public PolDia6Dial1 pol1;
        public PolDia6Dial2 pol2;
        public PolDia6Dial3 pol3;

        private void OnTriggerEnter(Collider other)
        {
            if(other.gameObject == master.gameObject)
            {
                if (!doOnce)
                {
                    StartCoroutine(PoliciaCoroutine());
                    doOnce = true;
                }
            }
        }
        IEnumerator PoliciaCoroutine()
        {
            master.DesactivarCamaraMovimiento();
            black.BlackState = 1;
            black.Correr();
            yield return new WaitForSeconds(1.25f);

            foreach(GameObject p in PoliciasEstorbos)
            {
                p.SetActive(false);
            }
            master.Teleport(newPlayerTransform);
            master.loreAnim.TalvatorAnim.Play("Sit");
            pol1.gameObject.SetActive(true);
            pol2.gameObject.SetActive(true);
            pol3.gameObject.SetActive(true);

            yield return new WaitForSeconds(0.25f);
            black.BlackState = 2;
            black.Correr();
            yield return new WaitForSeconds(1f);

            pol1.StartInteraction();
            // i alternates as the phase marker. pol1's loop leaves it at 2, pol2's loop runs while
            // it is above 1 and sets it back to 0, and pol3's loop runs while it is below 1.
            int i = 0;
            while (i < 1)
            {
                if (pol1.interaccionFinalizada)
                {
                    i = 2;
                }
                yield return null;
            }
            pol2.StartInteraction();
            while (i > 1)
            {
                if (pol2.interaccionFinalizada)
                {
                    i = 0;
                }
                yield return null;
            }
            pol3.StartInteraction();
            while (i < 1)
            {
                if (pol3.interaccionFinalizada)
                {
                    i = 2;
                }
                yield return null;
            }


            yield return new WaitForSeconds(0.5f);
            black.BlackState = 1;
            black.Correr();
            yield return new WaitForSeconds(1.4f);
            pol1.gameObject.SetActive(false);
            pol2.gameObject.SetActive(false);
            pol3.gameObject.SetActive(false);

            yield return new WaitForSeconds(2f);
            // The dialog is cleared and the day's flag set while the screen is still dark from the
            // last transition.
            dias.dialog.Limpiar();
            dias.accionoPoliciaD6 = true;

            dias.audioPlayer.clip = dias.Llaves;
            dias.audioPlayer.volume = 0.5f;
            dias.audioPlayer.Play();
            // While the screen is dark, the player is teleported to CasaPoint and the apartment
            // unpacked, with dondeEsta and estaInterior set to match the same values the day-3
            // scene uses.
            master.Teleport(bus.CasaPoint);
            bus.ApartamentoPacker.Desempacar();
            master.dondeEsta = 1;
            master.estaInterior = true;
            master.loreAnim.TalvatorAnim.Play("Idle");
            yield return new WaitForSeconds(0.5f);
            black.BlackState = 2;
            black.Correr();
            yield return new WaitForSeconds(1f);
            // Camera control returns a second after the final blackscreen change, then this object
            // is deactivated.
            master.ActivarCamaraMovimiento();
            gameObject.SetActive(false);
        }
    }
