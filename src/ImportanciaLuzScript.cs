/*
 * Every 1.5 seconds, switches this Light to per-pixel rendering when the player is active within
 * 35 units, and to per-vertex otherwise. Cancelar stops the checks and leaves the light per-pixel.
 */
using UnityEngine;

public class ImportanciaLuzScript : MonoBehaviour
{
    Light luz;
    public GameObject player;

    void Start()
    {
        luz = gameObject.GetComponent<Light>();
        Comenzar();
    }

    public void Comenzar()
    {
        InvokeRepeating("Checkear", 0, 1.5f);
    }

    public void Checkear()
    {
        if(player.activeInHierarchy == true)
        {
            if (Vector3.Distance(gameObject.transform.position, player.transform.position) < 35)
            {
                // The render mode is written only when it changes, not on every check.
                if (luz.renderMode != LightRenderMode.ForcePixel)
                {
                    luz.renderMode = LightRenderMode.ForcePixel;
                }
            }
            else
            {
                if (luz.renderMode != LightRenderMode.ForceVertex)
                {
                    luz.renderMode = LightRenderMode.ForceVertex;
                }
            }

        }
        else
        {
            if(luz.renderMode != LightRenderMode.ForceVertex)
            {
                luz.renderMode = LightRenderMode.ForceVertex;
            }
        }


    }

   public void Cancelar()
    {
        // Cancelling first keeps a later check from overriding the forced pixel mode.
        CancelInvoke("Checkear");
        luz.renderMode = LightRenderMode.ForcePixel;
    }
}
