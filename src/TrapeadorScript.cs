/*
 * Keeps the mop's guide markers in step with the task state every frame. With ActivarAura set,
 * Aura shows while the mop lies outside the inventory. Once the mop is held, CharcoAura points at
 * the puddle, and CuboAura points at the bucket when Mojado reaches 1. CharcoObjScript raises
 * Mojado while mopping and CubetaScript clears it. Clearing ActivarAura, calling ApagarAura or
 * disabling the component hides every marker.
 */
using UnityEngine;

public class TrapeadorScript : MonoBehaviour
{
    /// <summary>
    /// Wetness, where 0 is dry and 1 or more blocks mopping. The last mopping frame can push it
    /// slightly above 1, which the &gt;= test still catches.
    /// </summary>
    public float Mojado;
    public bool ActivarAura;
    ObjetoScript objs;
    public GameObject Aura;
    public GameObject CuboAura;
    /// <summary>
    /// Assigned per task by CharcoTareaScript.PrepararTarea, so it can be null before that; every
    /// use checks for null.
    /// </summary>
    public GameObject CharcoAura;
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
                if (CharcoAura != null)
                {
                    if (!CharcoAura.activeInHierarchy)
                    {
                        CharcoAura.SetActive(true);
                    }
                }
                if (Mojado >= 1f)
                {
                    if (!CuboAura.activeInHierarchy)
                    {
                        CuboAura.SetActive(true);
                    }
                }
                else
                {
                    if (CuboAura.activeInHierarchy)
                    {
                        CuboAura.SetActive(false);
                    }
                }
            }
            else
            {
                if (!Aura.activeInHierarchy)
                {
                    Aura.SetActive(true);
                }
                if (CharcoAura != null)
                {
                    if (CharcoAura.activeInHierarchy)
                    {
                        CharcoAura.SetActive(false);
                    }
                }
            }
        }
        else
        {
            if (Aura.activeInHierarchy)
            {
                Aura.SetActive(false);
            }
            if (CuboAura.activeInHierarchy)
            {
                CuboAura.SetActive(false);
            }
            if (CharcoAura != null)
            {
                if (CharcoAura.activeInHierarchy)
                {
                    CharcoAura.SetActive(false);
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
        if (CuboAura.activeInHierarchy)
        {
            CuboAura.SetActive(false);
        }
        if (CharcoAura != null)
        {
            if (CharcoAura.activeInHierarchy)
            {
                CharcoAura.SetActive(false);
            }
        }
        // Disabling the component stops Update from turning markers back on. ComenzarTarea
        // re-enables it.
        enabled = false;
    }

    /// <summary>
    /// Runs when the component or its object is disabled, so no marker stays visible once Update
    /// stops.
    /// </summary>
    private void OnDisable()
    {
        if (Aura.activeInHierarchy)
        {
            Aura.SetActive(false);
        }
        if (CuboAura.activeInHierarchy)
        {
            CuboAura.SetActive(false);
        }
        if (CharcoAura != null)
        {
            if (CharcoAura.activeInHierarchy)
            {
                CharcoAura.SetActive(false);
            }
        }
    }
}
