/*
 * Drives two auras for the carried box: the box's own aura while it lies in the world, and
 * AuraObjetivo on its target while it is in the inventory. With ActivarAura off, both stay hidden.
 */
using UnityEngine;

public class CajaTareaObjScript : MonoBehaviour
{
    private ObjetoScript obj;
    public bool ActivarAura;
    public GameObject Aura;
    public GameObject AuraObjetivo;

    void Start()
    {
        obj = gameObject.GetComponent<ObjetoScript>();
    }

    void Update()
    {
        if (ActivarAura)
        {
            // Holding the box swaps the auras: its own aura goes off and the target's comes on.
            if (obj.EnInventario)
            {
                if (Aura.activeInHierarchy)
                {
                    Aura.SetActive(false);
                }
                if (!AuraObjetivo.activeInHierarchy)
                {
                    AuraObjetivo.SetActive(true);
                }
            }
            else //obj.EnInventario == false
            {
                if (!Aura.activeInHierarchy)
                {
                    Aura.SetActive(true);
                }
                if (AuraObjetivo.activeInHierarchy)
                {
                    AuraObjetivo.SetActive(false);
                }

            }
        }
        else //ActivarAura == false
        {
            if (Aura.activeInHierarchy)
            {
                Aura.SetActive(false);
            }
            if (AuraObjetivo.activeInHierarchy)
            {
                AuraObjetivo.SetActive(false);
            }
        }
    }

    /// <summary>
    /// When the component is disabled while the tag matches ObjetoScript's NewTag, both auras are
    /// hidden here, since Update no longer runs to do it.
    /// </summary>
    private void OnDisable()
    {
        if (gameObject.CompareTag(obj.NewTag))
        {
            Aura.SetActive(false);
            AuraObjetivo.SetActive(false);
        }
    }
}
