/*
 * A fair-game scoring trigger. When an object tagged TagObj enters, it waits delay seconds, then
 * freezes that object and parents it under this object's parent, and finally adds puntosAgregar
 * through feria. hitOnce ignores other hits until that wait ends.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PuntuadorFeriaScript : MonoBehaviour
{
    public FeriaMinijuegosScript feria;
    public float delay;
    public string TagObj;
    public int puntosAgregar;
    public bool hitOnce;

    private void OnTriggerEnter(Collider other) 
    {
        if (other.CompareTag(TagObj) && !hitOnce)
        {
            StartCoroutine(NuevosPuntos(other.gameObject));
            hitOnce = true;
        }
    }

    IEnumerator NuevosPuntos(GameObject objeto)
    {
        if (objeto.GetComponent<ObjetoScript>() == null) //por si arrojan una de las botellas del shooter
        {
            // An object without ObjetoScript is swapped for its parent, which then needs the
            // Rigidbody and Collider used below.
            objeto = objeto.transform.parent.gameObject;
        }
        yield return new WaitForSeconds(delay);
        objeto.GetComponent<Rigidbody>().isKinematic = true;
        objeto.GetComponent<Collider>().enabled = false;
        objeto.transform.parent = gameObject.transform.parent.transform;
        // Re-arms the trigger only after the object is frozen, so one throw scores once.
        hitOnce = false;
        feria.NuevosPuntos(puntosAgregar);

    }
}
