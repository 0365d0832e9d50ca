/*
 * Runs a task of carrying two signs, Cartel1 and Cartel2, to their targets CartelObjetivo1 and
 * CartelObjetivo2. PrepararTarea returns the signs to their recorded pose a frame later and arms
 * the targets with hidden meshes and auras off. ComenzarTarea makes the signs pickable and turns
 * the auras on. CheckearCarteles completes the task once both CartelScript components report
 * Colocado, and LimpiarTarea puts everything back under this object and hides it.
 */
using UnityEngine;

public class TareaCartelesScript : MonoBehaviour
{
    public GameObject Cartel1, Cartel2, CartelObjetivo1, CartelObjetivo2;
    private Vector3 Cartel1pos, Cartel2pos;
    private Quaternion Cartel1rot, Cartel2rot;
    /// <summary>
    /// Saves world-space poses, so later resets land in the same spot whatever the signs' parent
    /// is.
    /// </summary>
    private void Start()
    {
        Cartel1pos = Cartel1.transform.position;
        Cartel2pos = Cartel2.transform.position;
        Cartel1rot = Cartel1.transform.rotation;
        Cartel2rot = Cartel2.transform.rotation;
    }
    public void PrepararTarea()
    {
        gameObject.tag = "Untagged";
        Cartel1.SetActive(true);
        Cartel2.SetActive(true);
        // StartCoroutine needs this GameObject to be active, and the stored pose is applied one
        // frame later, after the rest of this method.
        StartCoroutine(TeleportNextFrame());
        Cartel1.GetComponent<Rigidbody>().isKinematic = true;
        Cartel2.GetComponent<Rigidbody>().isKinematic = true;
        Cartel1.GetComponent<Collider>().enabled = true;
        Cartel2.GetComponent<Collider>().enabled = true;
        Cartel1.GetComponent<ObjetoScript>().PuedeSerRecogido = false;
        Cartel2.GetComponent<ObjetoScript>().PuedeSerRecogido = false;
        Cartel1.GetComponent<CartelScript>().ApagarAura();
        Cartel2.GetComponent<CartelScript>().ApagarAura();
        // Targets start with their mesh hidden and their CartelObjetivoScript enabled, but with
        // ActivarAura false.
        CartelObjetivo1.GetComponent<MeshRenderer>().enabled = false;
        CartelObjetivo2.GetComponent<MeshRenderer>().enabled = false;
        CartelObjetivo1.GetComponent<CartelObjetivoScript>().ActivarAura = false;
        CartelObjetivo2.GetComponent<CartelObjetivoScript>().ActivarAura = false;
        CartelObjetivo1.GetComponent<CartelObjetivoScript>().enabled = true;
        CartelObjetivo2.GetComponent<CartelObjetivoScript>().enabled = true;
        CartelObjetivo1.tag = "InteractNoHands";
        CartelObjetivo2.tag = "InteractNoHands";
    }
    System.Collections.IEnumerator TeleportNextFrame()
    {
        yield return null;
        Cartel1.transform.position = Cartel1pos;
        Cartel1.transform.rotation = Cartel1rot;
        Cartel2.transform.position = Cartel2pos;
        Cartel2.transform.rotation = Cartel2rot;
    }
    public void ComenzarTarea()
    {
        gameObject.tag = "Tarea";
        Cartel1.GetComponent<ObjetoScript>().PuedeSerRecogido = true;
        Cartel2.GetComponent<ObjetoScript>().PuedeSerRecogido = true;
        Cartel1.GetComponent<CartelScript>().enabled = true;
        Cartel1.GetComponent<CartelScript>().ActivarAura = true;
        Cartel2.GetComponent<CartelScript>().enabled = true;
        Cartel2.GetComponent<CartelScript>().ActivarAura = true;
        CartelObjetivo1.GetComponent<CartelObjetivoScript>().ActivarAura = true;
        CartelObjetivo2.GetComponent<CartelObjetivoScript>().ActivarAura = true;
        CartelObjetivo1.GetComponent<CartelObjetivoScript>().enabled = true;
        CartelObjetivo2.GetComponent<CartelObjetivoScript>().enabled = true;
        Cartel1.tag = "InteractObj";
        Cartel2.tag = "InteractObj";

    }
    /// <summary>
    /// Does nothing until both signs are Colocado. It then completes the task and clears both
    /// flags, so a repeat call cannot complete it again until the flags are set anew.
    /// </summary>
    public void CheckearCarteles()
    {
        CartelScript checkeo1 = Cartel1.GetComponent<CartelScript>();
        CartelScript checkeo2 = Cartel2.GetComponent<CartelScript>();
        if (checkeo1.Colocado && checkeo2.Colocado)
        {
            CompletarTarea();
            checkeo1.Colocado = false;
            checkeo2.Colocado = false;
        }
    }
    /// <summary>
    /// Only retags the object; no aura or sign state changes here.
    /// </summary>
    public void CompletarTarea()
    {
        gameObject.tag = "TareaCompleta";
    }
    public void LimpiarTarea()
    {
        gameObject.tag = "Untagged";
        Cartel1.SetActive(true);
        Cartel2.SetActive(true);
        // Signs are reparented under this object before their world pose is restored, and the pose
        // is set at once rather than by coroutine.
        Cartel1.transform.parent = gameObject.transform;
        Cartel2.transform.parent = gameObject.transform;
        Cartel1.transform.position = Cartel1pos;
        Cartel1.transform.rotation = Cartel1rot;
        Cartel2.transform.position = Cartel2pos;
        Cartel2.transform.rotation = Cartel2rot;
        Cartel1.GetComponent<Rigidbody>().isKinematic = true;
        Cartel2.GetComponent<Rigidbody>().isKinematic = true;
        Cartel1.GetComponent<Collider>().enabled = true;
        Cartel2.GetComponent<Collider>().enabled = true;
        // Unlike PrepararTarea, cleanup leaves the target meshes visible while it disables their
        // scripts and hides their Aura objects directly.
        CartelObjetivo1.GetComponent<MeshRenderer>().enabled = true;
        CartelObjetivo2.GetComponent<MeshRenderer>().enabled = true;
        CartelObjetivo1.GetComponent<CartelObjetivoScript>().ActivarAura = false;
        CartelObjetivo2.GetComponent<CartelObjetivoScript>().ActivarAura = false;
        CartelObjetivo1.GetComponent<CartelObjetivoScript>().Aura.SetActive(false);
        CartelObjetivo2.GetComponent<CartelObjetivoScript>().Aura.SetActive(false);
        CartelObjetivo1.GetComponent<CartelObjetivoScript>().enabled = false;
        CartelObjetivo2.GetComponent<CartelObjetivoScript>().enabled = false;
        // Inventory and placement flags are cleared directly on the components, without calling
        // ObjetoScript methods.
        Cartel1.GetComponent<ObjetoScript>().EnInventario = false;
        Cartel2.GetComponent<ObjetoScript>().EnInventario = false;
        Cartel1.GetComponent<CartelScript>().Colocado = false;
        Cartel2.GetComponent<CartelScript>().Colocado = false;
        CartelObjetivo1.tag = "InteractNoHands";
        CartelObjetivo2.tag = "InteractNoHands";
        gameObject.SetActive(false);
    }
}
