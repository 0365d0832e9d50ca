/*
 * Mirrors the sibling ObjetoScript's inventory state onto ObjToEnable: it is shown on enable while
 * held, and hidden on disable while held or when Tirado runs.
 */
using UnityEngine;

public class ObjInventarioEnabler : MonoBehaviour
{
    private ObjetoScript obj;
    public GameObject ObjToEnable; 
    // Start is called before the first frame update
    void Start()
    {
        obj = gameObject.GetComponent<ObjetoScript>();
    }

    private void OnEnable()
    {
        // The first OnEnable comes before Start, so obj may still be null here.
        if (obj != null && obj.EnInventario)
        {
            ObjToEnable.SetActive(true);
        }
    }
    private void OnDisable()
    {
        if (obj.EnInventario)
        {
            ObjToEnable.SetActive(false);
        }
    }
    private void Tirado()
    {
        ObjToEnable.SetActive(false);
    }
}
