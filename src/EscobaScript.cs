/*
 * Picks, each frame, which of two glows to show for the broom. Its own Aura shows while the broom
 * lies in the world, the AuraObjetivo target shows once ObjetoScript reports it in the inventory,
 * and both are hidden when ActivarAura is false. Other scripts set ActivarAura and AuraObjetivo,
 * and ApagarAura hides both glows and stops these updates until the component is enabled again.
 */
using UnityEngine;

public class EscobaScript : MonoBehaviour
{
    ObjetoScript objs;
    public bool ActivarAura;
    public GameObject Aura, AuraObjetivo;
    void Start()
    {
        objs = this.gameObject.GetComponent<ObjetoScript>();
    }
    void Update()
    {
        // Each SetActive call sits behind an activeInHierarchy check, so it only fires on a change
        // of state. A null AuraObjetivo is skipped, while Aura is used without a check.
        if (ActivarAura)
        {
            if (objs.EnInventario)
            {
                if (Aura.activeInHierarchy)
                {
                    Aura.SetActive(false);
                }
                if (AuraObjetivo != null)
                {
                    if (!AuraObjetivo.activeInHierarchy)
                    {
                        AuraObjetivo.SetActive(true);
                    }
                }

            }
            else
            {
                if (!Aura.activeInHierarchy)
                {
                    Aura.SetActive(true);
                }
                if (AuraObjetivo != null)
                {
                    if (AuraObjetivo.activeInHierarchy)
                    {
                        AuraObjetivo.SetActive(false);
                    }
                }
            }
        }else
        {
            if (Aura.activeInHierarchy)
            {
                Aura.SetActive(false);
            }
            if (AuraObjetivo != null)
            {
                if (AuraObjetivo.activeInHierarchy)
                {
                    AuraObjetivo.SetActive(false);
                }
            }
        }
    }
    /// <summary>
    /// Clears the glows on disable only while the broom is in the inventory; otherwise they keep
    /// their last state.
    /// </summary>
    void OnDisable()
    {
        if (objs.EnInventario)
        {
            if (Aura.activeInHierarchy)
            {
                Aura.SetActive(false);
            }
            if (AuraObjetivo != null)
            {
                if (AuraObjetivo.activeInHierarchy)
                {
                    AuraObjetivo.SetActive(false);
                }
            }
        }
    }
    public void ApagarAura()
    {
        if (Aura.activeInHierarchy)
        {
            Aura.SetActive(false);
        }
        if (AuraObjetivo != null)
        {
            if (AuraObjetivo.activeInHierarchy)
            {
                AuraObjetivo.SetActive(false);
            }
        }
        this.enabled = false;
    }
}
