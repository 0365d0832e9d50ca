/*
 * Aura for a trash bag: while ActivarAura is set, the aura shows when the bag lies in the world
 * and hides when ObjetoScript reports it in the inventory.
 */
using UnityEngine;

public class BolsaBasuraScript : MonoBehaviour
{
    public bool Botado; //pa checkar...
    public bool ActivarAura;
    public GameObject Aura;

    ObjetoScript objs;

    void Start()
    {
        objs = gameObject.GetComponent<ObjetoScript>();
    }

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
    /// Also disables this component, so Update stops and the aura stays off until the component is
    /// enabled again, as PrepararTarea and LimpiarTarea do.
    /// </summary>
    public void ApagarAura()
    {
        ActivarAura = false;
        Aura.SetActive(false);
        this.enabled = false;
    }
}
