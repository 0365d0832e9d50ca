/*
 * When CondominioController.puedeEntrar is set, shows the red crosshair and on click plays this
 * object's sound and calls EntrarCondominio; otherwise resets the ray.
 */
using UnityEngine;

public class CondominioEntradaScript : MonoBehaviour
{
    public LangController lang;
    public InputManager input;
    public CondominioController conControl;
    void Interaction()
    {
        if(conControl.puedeEntrar)
        {
            conControl.master.ray.CrosshairRojo();
            if(input.clickOnce)
            {
                gameObject.GetComponent<AudioSource>().Play();
                conControl.EntrarCondominio();
            }
        }
        else
        {
            conControl.master.ray.NoInteraccion();
        }
    }
}
