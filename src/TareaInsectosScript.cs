/*
 * Sets up, starts, completes and resets the insect-spraying task. The task's state is kept in this
 * object's tag: "Untagged" when idle or prepared, "Tarea" when running, and "TareaCompleta" when
 * done. PrepararTarea shows the insecticide and insects and returns the can to its start pose with
 * pickup and highlights off. ComenzarTarea enables pickup and highlights, InsectosScript calls
 * CompletarTarea when spraying finishes, and LimpiarTarea takes the can back from the player and
 * deactivates the task.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TareaInsectosScript : MonoBehaviour
{
    public GameObject Insecticida, Insectos;

    /// <summary>
    /// The insecticide's world pose, recorded once in Start and restored on prepare and cleanup.
    /// </summary>
    Vector3 InsecPos;
    Quaternion InsecRot;

    private void Start()
    {
        InsecPos = Insecticida.transform.position;
        InsecRot = Insecticida.transform.rotation;
    }

    /// <summary>
    /// Leaves pickup disabled, so the can is visible but cannot be taken until ComenzarTarea.
    /// </summary>
    public void PrepararTarea()
    {
        gameObject.tag = "Untagged";
        Insecticida.SetActive(true);
        Insectos.SetActive(true);
        // The pose is restored one frame later by the coroutine, after the other settings in this
        // method have been applied.
        StartCoroutine(TeleportNextFrame());
        Insecticida.GetComponent<ObjetoScript>().PuedeSerRecogido = false;
        Insecticida.GetComponent<Collider>().enabled = true;
        Insecticida.GetComponent<InsecticidaScript>().ActivarAura = false;
        // A kinematic body keeps the can fixed at its restored pose.
        Insecticida.GetComponent<Rigidbody>().isKinematic = true;
        Insectos.GetComponent<InsectosScript>().ActivarAura = false;
    }

    IEnumerator TeleportNextFrame()
    {
        yield return null;
        Insecticida.transform.position = InsecPos;
        Insecticida.transform.rotation = InsecRot;
    }

    /// <summary>
    /// The InteractObj tag and PuedeSerRecogido make the can collectable, and both highlights are
    /// switched on.
    /// </summary>
    public void ComenzarTarea()
    {
        gameObject.tag = "Tarea";
        Insecticida.GetComponent<ObjetoScript>().PuedeSerRecogido = true;
        Insecticida.GetComponent<InsecticidaScript>().ActivarAura = true;
        Insecticida.tag = "InteractObj";
        Insectos.GetComponent<InsectosScript>().ActivarAura = true;

    }

    /// <summary>
    /// Only the tag changes here. InsectosScript has already hidden the insects and the can's aura.
    /// </summary>
    public void CompletarTarea()
    {
        gameObject.tag = "TareaCompleta";

    }

    /// <summary>
    /// Returns the can to its start pose whether or not the player is carrying it, then deactivates
    /// the task object.
    /// </summary>
    public void LimpiarTarea()
    {

        gameObject.tag = "Untagged";
        Insecticida.SetActive(true);
        ObjetoScript insobj = Insecticida.GetComponent<ObjetoScript>();

        if (insobj.EnInventario == true)
        {
            // A carried can is taken out of the inventory. The can is then set active again so it
            // ends up active in the scene.
            insobj.Consumido();
            Insecticida.SetActive(true);
        }

        insobj.PuedeSerRecogido = false;
        // The can is reparented under the task object, and its recorded world pose is applied.
        Insecticida.transform.parent = gameObject.transform;
        Insecticida.transform.position = InsecPos;
        Insecticida.transform.rotation = InsecRot;
        Insecticida.GetComponent<Rigidbody>().isKinematic = true;
        Insecticida.GetComponent<Collider>().enabled = true;
        Insecticida.GetComponent<InsecticidaScript>().ActivarAura = false;
        Insecticida.GetComponent<ObjetoScript>().EnInventario = false;

        Insectos.SetActive(true);
        Insectos.GetComponent<InsectosScript>().ActivarAura = false;

        // The insects are left active with their aura off, and this task object is deactivated.
        gameObject.SetActive(false);

    }


}
