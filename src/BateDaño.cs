/*
 * A bat trigger that damages the player on contact, but only while the kidnapper is attacking.
 */
using UnityEngine;

public class BateDaño : MonoBehaviour
{
    public PlayerHealth playerH;
    public SecuestradorScript secuestrador;

    private void OnTriggerEnter(Collider other) 
    {
        if (other.CompareTag("Player") && secuestrador.estaAtacando)
        {
            playerH.Daño();
        }
    }
}
