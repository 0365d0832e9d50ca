/*
 * Hides a group of objects when the player is far away. Start collects the direct children, then a
 * once-per-second check works from the player's distance. Within distanciaEmpacado, it unparents
 * and shows them. When the player is farther or inactive, it reparents and hides them.
 * CancelarEmpacar and CancelarDesempacar stop the check and force one state.
 */
using System.Collections.Generic;
using UnityEngine;

public class ObjectPacker : MonoBehaviour
{

    public List<GameObject> Objetos = new List<GameObject>();

    public bool Empacados;
    public float distanciaEmpacado;
    public GameObject Player;





    private void Start()
    {
        // Only children present at Start are collected; objects added later are never packed.
        foreach (Transform child in transform)
        {
            Objetos.Add(child.gameObject);
        }
        Comenzar();
    }

    public void Comenzar()
    {
        InvokeRepeating("Checkear", 0, 1);
    }

    public void Checkear()
    {

        if (Player.activeInHierarchy == true)
        {


            if (Vector3.Distance(gameObject.transform.position, Player.transform.position) < distanciaEmpacado)
            {
                // Empacados guards each branch, so the loops run only on a transition rather than
                // on every check.
                if (Empacados == true)
                {
                    foreach (GameObject objeto in Objetos)
                    {
                        objeto.transform.parent = null;
                        objeto.SetActive(true);
                    }

                    Empacados = false;
                }
            }
            else
            {
                if (Empacados == false)
                {
                    foreach (GameObject objeto in Objetos)
                    {
                        // Setting transform.parent keeps world position, so objects do not move
                        // when packed or unpacked.
                        objeto.transform.parent = gameObject.transform;
                        objeto.SetActive(false);
                    }
                    Empacados = true;

                }
            }

        }
        else
        {
            if (!Empacados)
            {
                foreach (GameObject objeto in Objetos)
                {
                    objeto.transform.parent = gameObject.transform;
                    objeto.SetActive(false);
                }

                Empacados = true;
            }
        }

    }

    public void CancelarEmpacar()
    {
        CancelInvoke("Checkear");

        Empacados = true;

        foreach (GameObject objeto in Objetos)
        {
            objeto.transform.parent = gameObject.transform;
            objeto.SetActive(false);
        }

    }
    public void CancelarDesempacar()
    {
        CancelInvoke("Checkear");

        Empacados = false;

        foreach (GameObject objeto in Objetos)
        {
            objeto.transform.parent = null;
            objeto.SetActive(true);
        }

    }




}
