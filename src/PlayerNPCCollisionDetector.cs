/*
 * Sets Colisiono while a Player or InteractNPC collider stays in this trigger, and clears it when
 * such a collider leaves.
 */
using UnityEngine;

public class PlayerNPCCollisionDetector : MonoBehaviour
{
  public bool Colisiono;

  private void OnTriggerStay(Collider other)
  {
    if (other.CompareTag("Player") || other.CompareTag("InteractNPC"))
    {
      Colisiono = true;
    }
  }

  private void OnTriggerExit(Collider other)
  {
    if (other.CompareTag("Player") || other.CompareTag("InteractNPC"))
    {
      Colisiono = false;
    }
  }
}
