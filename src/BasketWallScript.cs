/*
 * Freezes any object tagged InteractObj that enters this trigger: its rigidbody turns kinematic
 * with position and rotation locked, and its collider is switched off.
 */
using UnityEngine;

public class BasketWallScript : MonoBehaviour
{
    void OnTriggerEnter(Collider other)
    {
        if(other.CompareTag("InteractObj"))
        {
            Rigidbody rb = other.GetComponent<Rigidbody>();
            Collider col = other.GetComponent<Collider>();
            rb.isKinematic = true;
            rb.constraints = RigidbodyConstraints.FreezePosition | RigidbodyConstraints.FreezeRotation;
            col.enabled = false;
        }
    }
}
