/*
 * A trigger on a car's child that stops it. While a Player or InteractNPC collider stays inside,
 * the parent CarroWandererScript's carroState is 2, and it goes back to 1 when one leaves.
 */
using UnityEngine;

public class CarroObstaculoScript : MonoBehaviour
{
    CarroWandererScript carroscript;

    void Start()
    {
        carroscript = gameObject.GetComponentInParent<CarroWandererScript>();
    }

    private void OnTriggerStay(Collider other) 
    {
        if (other.CompareTag("Player") || other.CompareTag("InteractNPC"))
        {
            carroscript.carroState = 2;
        }
    }

    /// <summary>
    /// With two colliders inside, one leaving sets 1 until the next OnTriggerStay of the other sets
    /// 2 again.
    /// </summary>
    private void OnTriggerExit(Collider other) 
    {
        if (other.CompareTag("Player") || other.CompareTag("InteractNPC"))
        {
            carroscript.carroState = 1;
        }
    }
}
