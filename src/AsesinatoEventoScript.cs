/*
 * While this object is enabled, every listed CarroSpawner is blocked from spawning and each listed
 * obstacle is hidden; disabling the object restores both.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AsesinatoEventoScript : MonoBehaviour
{
    public CarroSpawner[] spawners;
    public GameObject[] Obstaculos;
    private void OnEnable()
    {
        // The change runs one frame later through the coroutine, while OnDisable restores
        // everything immediately.
        StartCoroutine(NextFrame());
    }

   IEnumerator NextFrame()
    {
        yield return null;

        foreach(CarroSpawner spanw in spawners)
        {
            spanw.PuedeSpawnear = false;
        }

        if (Obstaculos.Length != 0)
        {
            foreach (GameObject obst in Obstaculos)
            {
                if (obst != null)
                {
                    obst.SetActive(false);
                }
            }
        }


    }

    private void OnDisable()
    {
        foreach (CarroSpawner spanw in spawners)
        {
            spanw.PuedeSpawnear = true;
        }
        // Null obstacle slots are skipped, and Unity treats destroyed objects as null, so those
        // are skipped too.
        if (Obstaculos.Length != 0)
        {
            foreach (GameObject obst in Obstaculos)
            {
                if (obst != null)
                {
                    obst.SetActive(true);
                }
            }
        }


    }
}
