/*
 * Deactivates every object in EventosObj, then one time in five reactivates a single randomly
 * chosen one.
 */
using UnityEngine;

public class EventosController : MonoBehaviour
{
    public GameObject[] EventosObj;

    public void SetEventos()
    {
        foreach (GameObject g in EventosObj)
        {
            g.SetActive(false);
        }

       // Integer Range excludes 5, giving odds of 1 in 5.
       if(Random.Range(0, 5) == 0) 
        {
            int c = Random.Range(0, EventosObj.Length);
            EventosObj[c].SetActive(true);
            
        }
    }
}
