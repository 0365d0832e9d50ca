/*
 * Trigger volume that calls MasterPlayer.entroInterior when the Player object enters and
 * salioAfuera when it leaves; all other colliders are ignored.
 */
using UnityEngine;

public class InteriorEnabler : MonoBehaviour
{
    public GameObject Player;

    private void OnTriggerEnter(Collider other)
    {
        if(other.gameObject == Player)
        {
            Player.GetComponent<MasterPlayer>().entroInterior();
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (other.gameObject == Player)
        {
            Player.GetComponent<MasterPlayer>().salioAfuera();
        }
    }
}
