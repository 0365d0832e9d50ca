/*
 * Runs the box-of-products chore. PrepararTarea picks a random product slot, parks the box and
 * hides that slot's product, and ComenzarTarea makes the box pickable and opens the target.
 * ObjetivoCajaScript calls CompletarTarea when the box is put in place, and LimpiarTarea resets
 * everything and deactivates this object. The tag tracks the stage as "Untagged", "Tarea" and
 * "TareaCompleta".
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CajaTareaScript : MonoBehaviour
{
    public GameObject Caja;
    public GameObject CajaObjetivo;

    /// <summary>
    /// Indexed in step with ProductosObj by productoEscogido, so ProductosObj needs at least as
    /// many entries.
    /// </summary>
    public Vector3[] ProductosPos; //donde queremos que vaya la caja objetivo
    public GameObject[] ProductosObj; //los productos
    /// <summary>
    /// Chosen in PrepararTarea and reused by every later stage; it stays 0 until then.
    /// </summary>
    private int productoEscogido = 0;


    /// <summary>
    /// Overwritten in Start with the box's world pose, whatever value was set beforehand.
    /// </summary>
    public Vector3 CajaStartPos;
    public Quaternion CajaStartRot;

    void Start()
    {
        CajaStartPos = Caja.transform.position;
        CajaStartRot = Caja.transform.rotation;
    }

    void Update()
    {

        if (Input.GetKeyDown(KeyCode.P))
        {
            Debug.Log("preparo tarea");
            PrepararTarea();
        }

        if (Input.GetKeyDown(KeyCode.O))
        {
            Debug.Log("comenzo tarea");
            ComenzarTarea();
        }

        if (Input.GetKeyDown(KeyCode.I))
        {
            Debug.Log("limpio tarea");
            LimpiarTarea();
        }

    }

    //preparar tarea
    public void PrepararTarea()
    {
        gameObject.tag = "Untagged";
        // The int overload of Random.Range excludes the upper bound, so 3 slots give 0, 1 or 2. An
        // empty ProductosPos gives 0, and the indexing below then throws.
        productoEscogido = Random.Range(0, ProductosPos.Length);
        Caja.SetActive(true);
        Caja.GetComponent<Collider>().enabled = true;
        Caja.GetComponent<ObjetoScript>().PuedeSerRecogido = false;
        Caja.GetComponent<CajaTareaObjScript>().ActivarAura = false;

        StartCoroutine(TeleportNextFrame());

        // Uses localPosition, so the slot positions are relative to CajaObjetivo's parent.
        CajaObjetivo.transform.localPosition = ProductosPos[productoEscogido];
        CajaObjetivo.GetComponent<ObjetivoCajaScript>().puedeColocar = false;
        ProductosObj[productoEscogido].GetComponent<MeshRenderer>().enabled = false;
    }

    IEnumerator TeleportNextFrame()
    {
        yield return null;
        Caja.transform.position = CajaStartPos;
        Caja.transform.rotation = CajaStartRot;
    }

    //comenzar tarea
    public void ComenzarTarea()
    {
        gameObject.tag = "Tarea";
        Caja.GetComponent<ObjetoScript>().PuedeSerRecogido = true;
        Caja.GetComponent<CajaTareaObjScript>().ActivarAura = true;
        Caja.tag = "InteractObj";
        CajaObjetivo.GetComponent<ObjetivoCajaScript>().puedeColocar = true;
        ProductosObj[productoEscogido].GetComponent<MeshRenderer>().enabled = false;
    }

    //completar tarea
    public void CompletarTarea()
    {
        ProductosObj[productoEscogido].GetComponent<MeshRenderer>().enabled = true;
        gameObject.tag = "TareaCompleta";
    }

    //limpiar tarea
    public void LimpiarTarea()
    {
        //reset
        gameObject.tag = "Untagged";
        Caja.SetActive(true);
        Caja.transform.parent = gameObject.transform;

        Caja.transform.position = CajaStartPos;
        Caja.transform.rotation = CajaStartRot;
        Caja.GetComponent<Collider>().enabled = true;
        Caja.GetComponent<Rigidbody>().isKinematic = true;
        Caja.GetComponent<ObjetoScript>().PuedeSerRecogido = false;
        Caja.GetComponent<CajaTareaObjScript>().ActivarAura = false;
        Caja.GetComponent<ObjetoScript>().EnInventario = false;
        // Shows the chosen product again, using the index kept from PrepararTarea.
        ProductosObj[productoEscogido].GetComponent<MeshRenderer>().enabled = true;
        
        gameObject.SetActive(false);
    }
}
