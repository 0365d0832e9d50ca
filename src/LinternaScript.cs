/*
 * Switches the Luz child on and plays its AudioSource when enabled while obj.EnInventario is true,
 * and switches it off otherwise; Tirado also switches it off.
 */
using UnityEngine;

public class LinternaScript : MonoBehaviour
{
    ObjetoScript obj;
    public GameObject Luz;

    private void OnEnable()
    {
        if(obj == null) { obj = gameObject.GetComponent<ObjetoScript>(); }
        if(obj.EnInventario)  { Luz.SetActive(true); Luz.GetComponent<AudioSource>().Play(); }
        else { Luz.SetActive(false); }
    }

    void Tirado()
    {
        Luz.SetActive(false);
    }
}
