/*
 * Sets up and resets the toilet task. The plunger is kept as a child of this object at a recorded
 * local pose, and the clogged toilet PocetaCube is placed at one of three local positions.
 * Completion comes from PocetaTapadaScipt calling CompletarTarea once its progress fills. The
 * plunger's glow is driven through the ActivarAura flag of its JabonBotellaScript.
 */
using UnityEngine;

public class TareaPocetaScript : MonoBehaviour
{
    public GameObject PlungerObj;
    public GameObject PocetaCube;
    PocetaTapadaScipt pocetaScript;
    public Vector3 PocetaPos1, PocetaPos2, PocetaPos3;
    Vector3 PlungerPos;
    Quaternion PlungerRot;
    void Start()
    {
        pocetaScript = PocetaCube.GetComponent<PocetaTapadaScipt>();
        // The plunger is reparented before its pose is read, so PlungerPos and PlungerRot are
        // relative to this object.
        PlungerObj.transform.parent = this.gameObject.transform;
        PlungerPos = PlungerObj.transform.localPosition;
        PlungerRot = PlungerObj.transform.localRotation;
    }
    public void PrepararTarea()
    {
        gameObject.tag = "Untagged";
        PlungerObj.transform.parent = gameObject.transform;
        StartCoroutine(TeleportNextFrame());
        PlungerObj.GetComponent<JabonBotellaScript>().ActivarAura = false;
        PlungerObj.GetComponent<Rigidbody>().isKinematic = true;
        PlungerObj.GetComponent<Collider>().enabled = true;
        PlungerObj.GetComponent<ObjetoScript>().PuedeSerRecogido = false;
        // Activating PocetaCube runs its OnEnable, which resets its unclog progress.
        PocetaCube.SetActive(true);
        // Random.Range with int arguments excludes the upper bound, so it yields 0, 1 or 2 and the
        // default branch is never taken.
        switch (Random.Range(0,3))
        {
            case 0:
                PocetaCube.transform.localPosition = PocetaPos1;
                break;
            case 1:
                PocetaCube.transform.localPosition = PocetaPos2;
                break;
            case 2:
                PocetaCube.transform.localPosition = PocetaPos3;
                break;
            default:
                break;
        }
    }
    System.Collections.IEnumerator TeleportNextFrame()
    {
        yield return null;
        PlungerObj.transform.localPosition = PlungerPos;
        PlungerObj.transform.localRotation = PlungerRot;
    }
    public void ComenzarTarea()
    {
        PlungerObj.GetComponent<ObjetoScript>().PuedeSerRecogido = true;
        PlungerObj.GetComponent<JabonBotellaScript>().ActivarAura = true;
        gameObject.tag = "Tarea";
        PlungerObj.tag = "InteractObj";
    }
    public void CompletarTarea()
    {
        PlungerObj.GetComponent<JabonBotellaScript>().ActivarAura = false;
        gameObject.tag = "TareaCompleta";
    }
    public void LimpiarTarea()
    {
        gameObject.tag = "Untagged";
        PocetaCube.SetActive(true);
        // A plunger still in the inventory is first passed to Consumido, and only then reactivated
        // and reset here.
        if (PlungerObj.GetComponent<ObjetoScript>().EnInventario)
        {
            PlungerObj.GetComponent<ObjetoScript>().Consumido();
        }
        PlungerObj.SetActive(true);
        PlungerObj.GetComponent<JabonBotellaScript>().ActivarAura = false;
        PlungerObj.transform.parent = this.gameObject.transform;
        PlungerObj.GetComponent<Rigidbody>().isKinematic = true;
        PlungerObj.GetComponent<Collider>().enabled = true;
        PlungerObj.GetComponent<ObjetoScript>().EnInventario = false;
        PlungerObj.transform.localPosition = PlungerPos;
        PlungerObj.transform.localRotation = PlungerRot;
        gameObject.SetActive(false);
    }
}
