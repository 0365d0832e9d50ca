/*
 * A bat trigger that stuns the player on contact, only while the kidnapper attacks and the player
 * isn't already stunned.
 */
using UnityEngine;

public class BateAturdidor : MonoBehaviour
{
    public PlayerHealth playerH;
    public SecuestradorScript secuestrador;
    public bool levantarse;

    private void OnTriggerEnter(Collider other) 
    {
        if (other.CompareTag("Player") && !playerH.aturdido && secuestrador.estaAtacando)
        {
            playerH.Aturdido(levantarse);
        }
    }
}
