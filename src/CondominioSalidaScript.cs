/*
 * When CondominioController.puedeSalir is set, shows the red crosshair and on click plays this
 * object's sound and calls SalirCondominio; otherwise resets the ray.
 */
using UnityEngine;

public class CondominioSalidaScript : MonoBehaviour
{
    public LangController lang;
    public InputManager input;
    public CondominioController conControl;
    void Interaction()
    {
        if (conControl.puedeSalir)
        {
            conControl.master.ray.CrosshairRojo();
            if (input.clickOnce)
            {
                gameObject.GetComponent<AudioSource>().Play();
                conControl.SalirCondominio();
            }
        }
        else
        {
            conControl.master.ray.NoInteraccion();
        }
    }
}
