/*
 * Plays a random clip from musicas whenever the source falls silent, checking every three seconds.
 * Pause and resume switch that behaviour off and on.
 */
using UnityEngine;

public class MusicaClubScript : MonoBehaviour
{
    public bool musicaActiva;
    public AudioSource source;
    public AudioClip[] musicas;
    // Start is called before the first frame update
    void Start()
    {
        source = this.gameObject.GetComponent<AudioSource>();

        // Checkear is invoked by its name string, so renaming it stops the polling. The first call
        // comes after 3 seconds, then every 3 seconds.
        InvokeRepeating("Checkear", 3, 3);
    }

    public void Checkear()
    {
        if(source.isActiveAndEnabled)
        {
            if(!source.isPlaying)
            {
                if(musicaActiva)
                {
                    // The int overload excludes the maximum, so with 4 clips the index is 0 to 3;
                    // musicas needs at least one clip.
                    int randomMusic = Random.Range(0, musicas.Length);
                    source.clip = musicas[randomMusic];
                    source.Play();
                }
            }
        }
    }

    public void PausarMusica()
    {
        // Clearing musicaActiva stops Checkear from starting a new clip, since a paused source
        // reports isPlaying as false.
        musicaActiva = false;
        source.Pause();
    }

    public void ReanudarMusica()
    {
        musicaActiva = true;
        source.Play();
    }
}
