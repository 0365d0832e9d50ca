/*
 * Keeps the child named Shine visible only while the sibling ObjetoScript is outside the
 * inventory, checks this again on each enable, and turns it back on in Tirado.
 */
using UnityEngine;

public class ObjShineScript : MonoBehaviour
{
    private ObjetoScript objsc;
    private GameObject Shine;
    private bool inicializado;
    // Start is called before the first frame update
    void Start()
    {
        objsc = gameObject.GetComponent<ObjetoScript>();
        Shine = gameObject.transform.Find("Shine").gameObject;
        inicializado = true;
    }

    private void OnEnable()
    {
        // Skips the first OnEnable, which comes before Start's lookups.
        if (inicializado) 
        {
            if (objsc.EnInventario)
            {
                Shine.SetActive(false);
            }
            else
            {
                Shine.SetActive(true);
            } 
        }
        
    }
    private void Tirado()
    {
        Shine.SetActive(true);
    }
}
