/*
 * Calls condo.ActivarSecuestrador each time a Player-tagged collider enters this trigger; nothing
 * here limits it to once.
 */
using UnityEngine;

public class SecuestradorActivadorScript : MonoBehaviour
{
    public CondominioController condo;

    void OnTriggerEnter(Collider other)
    {
        if(other.CompareTag("Player"))
        {
            condo.ActivarSecuestrador();
        }
    }
    
}
