/*
 * Each frame, shows or hides two highlight objects for a carriable item. While ActivarAura is on,
 * the item's own Aura shows while it is out of the inventory, and the target aura AuraDispensador
 * shows once it is carried. With ActivarAura off, both are hidden. TareaSprayScript reassigns
 * AuraDispensador, so the target can change between tasks.
 */
using UnityEngine;

public class JabonBotellaScript : MonoBehaviour
{
    ObjetoScript objs;
    public bool ActivarAura;
    public GameObject Aura;
    /// <summary>
    /// Public so a task script can point it at a different target.
    /// </summary>
    public GameObject AuraDispensador;

    private void Start()
    {
        objs = gameObject.GetComponent<ObjetoScript>();

    }
    void Update()
    {
        if (ActivarAura)
        {
            // Carrying the item swaps the highlight from the item to its target.
            if (objs.EnInventario)
            {
                if (Aura.activeInHierarchy)
                {
                    Aura.SetActive(false);
                }
                if (!AuraDispensador.activeInHierarchy)
                {
                    AuraDispensador.SetActive(true);
                }
            }
            else
            {
                if (!Aura.activeInHierarchy)
                {
                    Aura.SetActive(true);
                }
                if (AuraDispensador.activeInHierarchy)
                {
                    AuraDispensador.SetActive(false);
                }
            }



        }
        else
        {
            if (Aura.activeInHierarchy)
            {
                Aura.SetActive(false);
            }
            if (AuraDispensador.activeInHierarchy)
            {
                AuraDispensador.SetActive(false);
            }
        }

    }

    /// <summary>
    /// Both references are null-checked so no aura stays visible after the item is disabled, even
    /// if an aura was already destroyed or never assigned.
    /// </summary>
    private void OnDisable()
    {
        if (Aura != null)
        {
            if (Aura.activeInHierarchy)
            {
                Aura.SetActive(false);
            }
        }

        if (AuraDispensador != null)
        {
            if (AuraDispensador.activeInHierarchy)
            {
                AuraDispensador.SetActive(false);
            }
        }

    }
}
