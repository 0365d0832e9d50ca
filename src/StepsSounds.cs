/*
 * Plays footsteps whose clip depends on the surface under the player. Each frame it reads the
 * PlayerGrounding surface index: 0 stops the sound, and 1 through 6 each pick a clip and play it
 * while the MasterPlayer's movement reports walking. Pitch doubles while running. StopSource and
 * PlaySource only act when needed, so calling them every frame does not restart the looped clip.
 */
using UnityEngine;

public class StepsSounds : MonoBehaviour
{
    public AudioSource source;
    public MasterPlayer master;
    public AudioClip PisadasConcreto;
    public AudioClip PisadasTierra;
    public AudioClip PisadasMetal;
    public AudioClip PisadasHojas;
    public AudioClip PisadasHierba;
    public AudioClip PisadasMadera;
    /// <summary>
    /// Read from this GameObject in Start, so the PlayerGrounding component must sit on the same
    /// object.
    /// </summary>
    PlayerGrounding ground;

    // Start is called before the first frame update
    void Start()
    {
        ground = this.gameObject.GetComponent<PlayerGrounding>();
    }

    // Update is called once per frame
    void Update()
    {
        // Pisando is the surface index from PlayerGrounding. 0 means no ground, which silences the
        // steps mid-jump; values above 6 match no case and leave the source as it is.
        switch(ground.Pisando)
        {
            case 0:
                StopSource();
                break;
            case 1: //Concreto
                if(master.move.isWalking == true)
                {
                    // Play is requested before the clip is chosen, so a surface change sets the
                    // clip on a source that may already be playing.
                    PlaySource();
                    if(source.clip != PisadasConcreto)
                    {
                        source.clip = PisadasConcreto;
                    }
                }
                else
                {
                    StopSource();
                }
                break;
            case 2: //Tierra
                if(master.move.isWalking == true)
                {
                    PlaySource();
                    if(source.clip != PisadasTierra)
                    {
                        source.clip = PisadasTierra;
                    }
                }
                else
                {
                    StopSource();
                }
                break;
            case 3: //Metal
                if(master.move.isWalking == true)
                {
                    PlaySource();
                    if(source.clip != PisadasMetal)
                    {
                        source.clip = PisadasMetal;
                    }
                }
                else
                {
                    StopSource();
                }
                break;
            case 4: //Hojas
                if(master.move.isWalking == true)
                {
                    PlaySource();
                    if(source.clip != PisadasHojas)
                    {
                        source.clip = PisadasHojas;
                    }
                }
                else
                {
                    StopSource();
                }
                break;
            case 5: //Hierba
                if(master.move.isWalking == true)
                {
                    PlaySource();
                    if(source.clip != PisadasHierba)
                    {
                        source.clip = PisadasHierba;
                    }
                }
                else
                {
                    StopSource();
                }
                break;
            case 6: //Madera
                if(master.move.isWalking == true)
                {
                    PlaySource();
                    if(source.clip != PisadasMadera)
                    {
                        source.clip = PisadasMadera;
                    }
                }
                else
                {
                    StopSource();
                }
                break;
        }

        // Pitch is applied every frame whatever the surface, so the doubled rate also covers a
        // source that is about to stop.
        if(master.move.isRunning == true)
        {
            source.pitch = 2f;
        }
        else
        {
            source.pitch = 1f;
        }
    }

    public void StopSource()
    {
        // The isPlaying check makes both helpers safe to call every frame: Stop is skipped when
        // silent, and Play is not restarted mid-clip.
        if(source.isPlaying == true)
        {
            source.Stop();
        }
    }

    public void PlaySource()
    {
        if(source.isPlaying == false)
        {
            source.Play();
        }
    }
}
