/*
 * Controls the insecticide item's feedback. Two helpers start or stop its spray sound and
 * particles without restarting ones already playing. Update shows the Aura marker only while
 * ActivarAura is set and the item is not in the inventory.
 */
using UnityEngine;

public class InsecticidaScript : MonoBehaviour
{
    public AudioSource Sonido;
    public ParticleSystem Particulas;
    public bool ActivarAura;
    public GameObject Aura;
    ObjetoScript objs;
    void Start()
    {
        objs = gameObject.GetComponent<ObjetoScript>();
    }
    public void ReproducirSonidoParticulas()
    {
        if (!Sonido.isPlaying)
        {
            Sonido.Play();
        }
        if (!Particulas.isPlaying)
        {
            Particulas.Play();
        }
    }

    public void DetenerSonidoParticulas()
    {
        if (Sonido.isPlaying)
        {
            Sonido.Stop();
        }
        if (Particulas.isPlaying)
        {
            Particulas.Stop();
        }
    }

    /// <summary>
    /// The marker is toggled only when its state needs to change, so repeated frames in the same
    /// state do nothing.
    /// </summary>
    private void Update()
    {
        if (ActivarAura)
        {
            if (objs.EnInventario)
            {
                if (Aura.activeInHierarchy)
                {
                    Aura.SetActive(false);
                }
            }
            else
            {
                if (!Aura.activeInHierarchy)
                {
                    Aura.SetActive(true);
                }
            }
        }
        else
        {
            if (Aura.activeInHierarchy)
            {
                Aura.SetActive(false);
            }
        }
    }
}
