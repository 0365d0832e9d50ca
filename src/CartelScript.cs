/*
 * Aura for a poster item, shown only while ActivarAura is set and ObjetoScript says the poster is
 * not in the inventory.
 */
using UnityEngine;

public class CartelScript : MonoBehaviour
{
    public bool ActivarAura;
    public GameObject Aura;
    /// <summary>
    /// Set by the wall spot once this poster is put up.
    /// </summary>
    public bool Colocado;

    private ObjetoScript objs;

    void Start()
    {
        objs = gameObject.GetComponent<ObjetoScript>();
    }

    void Update()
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
            else //objs.EnInventario == false
            {
                if (!Aura.activeInHierarchy)
                {
                    Aura.SetActive(true);
                }
            }
        }
        else if (Aura.activeInHierarchy)
        {
            Aura.SetActive(false);
        }
    }

    /// <summary>
    /// Disabling the component stops Update, so the aura stays off until the component is enabled
    /// again.
    /// </summary>
    public void ApagarAura()
    {
        ActivarAura = false;
        Aura.SetActive(false);
        this.enabled = false;
    }

}
