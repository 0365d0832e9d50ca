/*
 * While doOnce is false, every call made with input.clickOnce set adds cantidad through
 * UIDineroScript.NuevoDinero.
 */
using UnityEngine;

public class DineroTest : MonoBehaviour
{
    public UIDineroScript dinero;
    public InputManager input;
    public int cantidad;

    public bool doOnce;
    
    public void Interaction()
    {
        if(doOnce == false)
        {
            if(input.clickOnce == true)
            {
                dinero.NuevoDinero(cantidad);
            }
        }
    }
}
