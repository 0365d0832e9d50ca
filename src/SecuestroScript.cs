/*
 * Starts a one-time kidnapping in the market when Secuestro is called while the player is within
 * 3.4 units of this object. The coroutine closes the market, cuts the manager's light and enables
 * obstacles. It also closes and locks the market doors, then shows the kidnapper after three
 * seconds. When PlayerHealth.aturdido becomes true it removes the kidnapper and obstacles and
 * makes the doors openable again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SecuestroScript : MonoBehaviour
    {
        public GameObject Player;
        public GameObject Secuestrador;
        public MarketController market;
        PlayerHealth health;
        float timer;
        public bool comenzoSecuestro;

        public AudioSource LuzCortada;
        public GameObject[] Obstaculos;
        public normalDoorScript[] PuertasMercado;

        // Start is called before the first frame update
        void Start()
        {
            health = Player.GetComponent<PlayerHealth>();
        }

        public void Secuestro()
        {

            // Calls from farther away do nothing and may be repeated; comenzoSecuestro blocks it
            // only once started.
            if (!comenzoSecuestro)
            {
                if (Vector3.Distance(gameObject.transform.position, Player.transform.position) < 3.4f)
                {
                    StartCoroutine(SecuestroCoroutine());
                    comenzoSecuestro = true;
                }
            }


        }

        IEnumerator SecuestroCoroutine()
        {
            market.CerrarMercado(false);
            market.ApagarLuzGerente();
            LuzCortada.Play();
            foreach (GameObject o in Obstaculos)
                o.SetActive(true);

            foreach(normalDoorScript d in PuertasMercado)
            {
                d.doorAnim.Play("Cerrar");
                d.Abierta = false;
                d.SePuedeAbrir = false;
            }
            yield return new WaitForSeconds(3);
            Secuestrador.SetActive(true);
            yield return new WaitForSeconds(3);
            int i = 0;
            while (i < 1)
            {
                if (health.aturdido)
                {
                    i = 2;
                }
                yield return null;
            }

            yield return new WaitForSeconds(1.5f);
            Secuestrador.SetActive(false);

            foreach(GameObject o in Obstaculos)
                o.SetActive(false);
            // Doors become openable again but stay in their closed animation state.
            foreach(normalDoorScript d in PuertasMercado)
            {
                d.SePuedeAbrir = true;
            }
            Debug.Log("Termino!");
        }

    }
