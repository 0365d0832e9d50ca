/*
 * Drives a pair of sliding doors while the market is open. A detector collision opens them and
 * resets an idle timer, and after 3.5 seconds without one they close. PorcentajeAbierto, from 0 to
 * 1, blends each door between its closed and open position. The clip changes only when the
 * direction changes.
 */
using UnityEngine;

public class PuertaCorredizaScript : MonoBehaviour
    {
        public PlayerNPCCollisionDetector detector;
        public MarketController market;
        /// <summary>
        /// Seconds since the detector last reported a collision; below 3.5 the doors keep their
        /// current direction.
        /// </summary>
        public float tiempo;
        AudioSource source;
        public float PorcentajeAbierto;
        public Transform Puerta1;
        public Transform Puerta2;
        public Vector3 Puerta1Cerrada;
        public Vector3 Puerta1Abierta;
        public Vector3 Puerta2Cerrada;
        public Vector3 Puerta2Abierta;
        public int puertaState;
        public AudioClip abriendo;
        public AudioClip cerrando;

        void Start()
        {
            source = gameObject.GetComponent<AudioSource>();
        }

        void Update()
        {
            if (market.Abierto)
            {
                if (!detector.Colisiono)
                {
                    if (tiempo < 3.5f)
                        tiempo += Time.deltaTime * 1;
                    else
                        puertaState = 0;
                }
                else
                {
                    tiempo = 0;
                    puertaState = 1;
                }

                switch (puertaState)
                {
                    case 0:
                        // Each frame subtracts deltaTime, so the last step can dip just below 0;
                        // Vector3.Lerp clamps that to the closed position, and 0.0001 stops
                        // further closing.
                        if (PorcentajeAbierto > 0.0001f)
                        {
                            PorcentajeAbierto -= Time.deltaTime * 1;
                            // Comparing the clip means the sound starts once per change of
                            // direction instead of restarting every frame.
                            if (source.clip != cerrando)
                            {
                                source.clip = cerrando;
                                source.Play();
                            }
                        }
                        break;
                    case 1:
                        if (PorcentajeAbierto < 1f)
                        {
                            PorcentajeAbierto += Time.deltaTime * 1;
                            if (source.clip != abriendo)
                            {
                                source.clip = abriendo;
                                source.Play();
                            }
                        }
                        break;
                }


                Puerta1.position = Vector3.Lerp(Puerta1Cerrada, Puerta1Abierta, PorcentajeAbierto);
                Puerta2.position = Vector3.Lerp(Puerta2Cerrada, Puerta2Abierta, PorcentajeAbierto);
            }
        }
        /// <summary>
        /// Only positions are set; PorcentajeAbierto keeps its value, so while the market is open
        /// Update moves the doors back on the next frame.
        /// </summary>
        public void CerrarPuertas()
        {
            Puerta1.position = Puerta1Cerrada;
            Puerta2.position = Puerta2Cerrada;
        }
        
    }
