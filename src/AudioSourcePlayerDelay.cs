using UnityEngine;

public class AudioSourcePlayerDelay : MonoBehaviour
{
    AudioSource audios;
    public float delayTime;

    float tiempo;
    // Start is called before the first frame update
    void Start()
    {
        audios = gameObject.GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        // Replays the clip delayTime seconds after it stops. The timer only counts while nothing
        // is playing.
        if(!audios.isPlaying)
        {
            if(tiempo < delayTime)
            {
                tiempo += Time.deltaTime * 1;
            }
            else
            {
                tiempo = 0;
                audios.Play();
            }
        }
    }
}
