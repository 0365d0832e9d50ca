/*
 * A Player-tagged collider entering calls market.ComenzarTrabajo, then deactivates this object so
 * it fires once.
 */
using UnityEngine;

public class TrabajoTriggererScript : MonoBehaviour
{
    public MarketController market;
    private void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Player"))
        {
            market.ComenzarTrabajo();
            gameObject.SetActive(false);
        }
    }
}
