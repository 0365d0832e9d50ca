/*
 * Sets up, starts, completes and resets the soap-refill task for one dispenser. The task's state
 * is kept in this object's tag: "Untagged" when idle or prepared, "Tarea" when running, and
 * "TareaCompleta" when done. PrepararTarea puts the bottle back with pickup and aura off and shows
 * the dispenser as empty but inactive. ComenzarTarea enables pickup and aura and calls the
 * dispenser's Vaciar. The dispenser calls CompletarTarea when full, and LimpiarTarea takes the
 * bottle back and deactivates the task.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TareaJabonScript : MonoBehaviour
{
    public DispensadorJabonScript dispensadorScript;
    public GameObject JabonObj;
    /// <summary>
    /// The bottle's pose local to this task object, recorded in Start after the reparent.
    /// </summary>
    public Vector3 JabonPos;
    public Quaternion JabonRot;

    private void Start()
    {
        // The bottle is parented here first, so the saved pose is relative to this task object.
        JabonObj.transform.parent = gameObject.transform;
        JabonPos = JabonObj.transform.localPosition;
        JabonRot = JabonObj.transform.localRotation;
    }

    /// <summary>
    /// Leaves the bottle visible but not collectable until ComenzarTarea.
    /// </summary>
    public void PrepararTarea()
    {
        gameObject.tag = "Untagged";
        JabonObj.SetActive(true);
        StartCoroutine(TeleportNextFrame());
        JabonObj.GetComponent<ObjetoScript>().PuedeSerRecogido = false;
        JabonObj.GetComponent<Collider>().enabled = true;
        JabonObj.GetComponent<JabonBotellaScript>().ActivarAura = false;
        // An inactive dispenser ignores refilling until Vaciar sets tareaActiva again.
        dispensadorScript.tareaActiva = false;
        dispensadorScript.JabonDispensador.transform.localScale = dispensadorScript.EscalaVacio;
    }

    /// <summary>
    /// Restores the local pose one frame after PrepararTarea.
    /// </summary>
    IEnumerator TeleportNextFrame()
    {
        yield return null;
        JabonObj.transform.localPosition = JabonPos;
        JabonObj.transform.localRotation = JabonRot;

    }

    /// <summary>
    /// Calls Vaciar last, which resets the fill to zero and arms the dispenser.
    /// </summary>
    public void ComenzarTarea()
    {
        gameObject.tag = "Tarea";
        JabonObj.GetComponent<ObjetoScript>().PuedeSerRecogido = true;
        JabonObj.GetComponent<JabonBotellaScript>().ActivarAura = true;
        JabonObj.tag = "InteractObj";
        dispensadorScript.Vaciar();

    }

    /// <summary>
    /// Turning the aura off also hides the dispenser highlight, because JabonBotellaScript hides
    /// both auras when ActivarAura is false.
    /// </summary>
    public void CompletarTarea()
    {
        gameObject.tag = "TareaCompleta";
        JabonObj.GetComponent<JabonBotellaScript>().ActivarAura = false;

    }


    /// <summary>
    /// Returns the bottle to its start pose whether or not it is carried, then deactivates this
    /// task object.
    /// </summary>
    public void LimpiarTarea()
    {
        gameObject.tag = "Untagged";
        JabonObj.SetActive(true);
        ObjetoScript jabonobj = JabonObj.GetComponent<ObjetoScript>();

        if (jabonobj.EnInventario == true)
        {
            // A carried bottle is removed from the inventory and then set active again.
            jabonobj.Consumido();
            JabonObj.SetActive(true);
        }

        jabonobj.PuedeSerRecogido = false;
        // The bottle is reparented before the local pose is applied, so the pose is relative to
        // this object.
        JabonObj.transform.parent = gameObject.transform;
        JabonObj.transform.localPosition = JabonPos;
        JabonObj.transform.localRotation = JabonRot;
        JabonObj.GetComponent<Rigidbody>().isKinematic = true;
        JabonObj.GetComponent<Collider>().enabled = true;
        JabonObj.GetComponent<JabonBotellaScript>().ActivarAura = false;
        JabonObj.GetComponent<ObjetoScript>().EnInventario = false;
        JabonObj.SetActive(true);

        gameObject.SetActive(false);

    }



}
