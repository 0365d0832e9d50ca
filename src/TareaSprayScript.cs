/*
 * Sets up, starts, completes and resets the spray-cleaning task. PrepararTarea picks one dirt spot
 * at random, makes it dirty and returns the spray can to its start pose. It also points the can's
 * target highlight at the matching aura. The task's state is kept in this object's tag, as in the
 * other task scripts. ComenzarTarea enables pickup and the highlight, the chosen spot calls
 * CompletarTarea when cleaned, and LimpiarTarea takes the can back and deactivates the task.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TareaSprayScript : MonoBehaviour
{
    /// <summary>
    /// Mugres and MugresAuras are matched by index, so MugresAuras needs an entry for each dirt
    /// spot.
    /// </summary>
    public SprayMugreScript[] Mugres;
    public GameObject[] MugresAuras;
    public GameObject sprayObj;

    Vector3 SprayPos;
    Quaternion SprayRot;

    /// <summary>
    /// The index chosen in the last PrepararTarea.
    /// </summary>
    public int mugreEscogida;
    private void Start()
    {
        sprayObj.transform.parent = gameObject.transform;
        SprayPos = sprayObj.transform.localPosition;
        SprayRot = sprayObj.transform.localRotation;
    }

    public void PrepararTarea()
    {
        gameObject.tag = "Untagged";
        // The integer Random.Range excludes its upper bound. For example, with three spots this
        // yields 0, 1 or 2.
        mugreEscogida = Random.Range(0, Mugres.Length);
        Mugres[mugreEscogida].Ensuciar();
        // The can is reparented before the coroutine restores its local pose.
        sprayObj.transform.parent = gameObject.transform;
        StartCoroutine(NextFrame());
        sprayObj.GetComponent<Rigidbody>().isKinematic = true;
        sprayObj.GetComponent<Collider>().enabled = true;
        sprayObj.GetComponent<ObjetoScript>().PuedeSerRecogido = false;
        // The can's JabonBotellaScript aura logic now highlights the chosen dirt spot while the
        // can is carried.
        sprayObj.GetComponent<JabonBotellaScript>().AuraDispensador = MugresAuras[mugreEscogida];
        sprayObj.GetComponent<JabonBotellaScript>().ActivarAura = false;

    }

    /// <summary>
    /// Restores the can's local pose one frame after PrepararTarea.
    /// </summary>
    IEnumerator NextFrame()
    {
        yield return null;
        sprayObj.transform.localPosition = SprayPos;
        sprayObj.transform.localRotation = SprayRot;
    }

    /// <summary>
    /// The can becomes collectable and highlighted. The chosen spot was already made dirty in
    /// PrepararTarea.
    /// </summary>
    public void ComenzarTarea()
    {
        gameObject.tag = "Tarea";
        sprayObj.GetComponent<ObjetoScript>().PuedeSerRecogido = true;
        sprayObj.GetComponent<JabonBotellaScript>().ActivarAura = true;
        sprayObj.tag = "InteractObj";

    }

    /// <summary>
    /// Turning the aura off hides both the can's highlight and the dirt highlight.
    /// </summary>
    public void CompletarTarea()
    {
        gameObject.tag = "TareaCompleta";
        sprayObj.GetComponent<JabonBotellaScript>().ActivarAura = false;
    }

    /// <summary>
    /// Unlike the other task scripts, this one removes a carried can from the inventory before
    /// re-activating it, then restores its start pose and deactivates the task object.
    /// </summary>
    public void LimpiarTarea()
    {
        gameObject.tag = "Untagged";

        if (sprayObj.GetComponent<ObjetoScript>().EnInventario == true)
        {
            sprayObj.GetComponent<ObjetoScript>().Consumido();
        }

        sprayObj.SetActive(true);
        sprayObj.GetComponent<Rigidbody>().isKinematic = true;
        sprayObj.GetComponent<Collider>().enabled = true;
        sprayObj.GetComponent<ObjetoScript>().PuedeSerRecogido = false;
        sprayObj.GetComponent<ObjetoScript>().EnInventario = false;
        sprayObj.transform.parent = gameObject.transform;
        sprayObj.transform.localPosition = SprayPos;
        sprayObj.transform.localRotation = SprayRot;
        gameObject.SetActive(false);

    }
}
