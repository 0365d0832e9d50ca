/*
 * Makes noise for the secuestrador when the player walks through this trigger, but only while that
 * object is active in the hierarchy. A hit plays the local sound, passes ruidoLocation to
 * nuevoRuido and blocks repeats until doItAgain clears doOnce.
 */
using UnityEngine;

public class RuidoColisionScript : MonoBehaviour
{
    AudioSource source;
    private bool doOnce;
    public SecuestradorScript secuestrador;
    public Transform ruidoLocation;

    void Start()
    {
        source = gameObject.GetComponent<AudioSource>();
    }

    void OnTriggerEnter(Collider other)
    {
        if(other.CompareTag("Player"))
        {
            if(doOnce == false)
            {
                if(secuestrador.gameObject.activeInHierarchy == true)
                {
                    source.Play();
                    secuestrador.nuevoRuido(ruidoLocation);
                    // The rearm delay is random between 30 and 120 seconds; entries during that
                    // time are ignored.
                    float tiempo = Random.Range(30f,120f);
                    Invoke("doItAgain", tiempo);
                    doOnce = true;
                }
            }
        }
    }

    void doItAgain()
    {
        doOnce = false;
    }
    
}
