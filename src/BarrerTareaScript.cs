/*
 * Runs the broom-sweeping task in four stages, marked by this object's tag. PrepararTarea parks
 * the broom at its starting pose and shows the dirt. ComenzarTarea tags the object "Tarea" and
 * lets the broom be picked up with its aura on. CompletarTarea marks it "TareaCompleta", and
 * LimpiarTarea takes the broom back, resets it and hides the task. EscobaScript reads the
 * ActivarAura and AuraObjetivo values set here to choose which glow to show.
 */
using UnityEngine;

public class BarrerTareaScript : MonoBehaviour
{
    public GameObject Escoba, Sucio, SucioAura;
    public Vector3 EscOriginalPos;
    public Quaternion EscOriginalRot;
    /// <summary>
    /// Records the broom's world pose once, and every later reset returns the broom to it.
    /// </summary>
    void Start()
    {
        EscOriginalPos = Escoba.transform.position;
        EscOriginalRot = Escoba.transform.rotation;
    }
    public void PrepararTarea()
    {
        gameObject.tag = "Untagged";
        Escoba.SetActive(true);
        // StartCoroutine only runs while this GameObject is active, and the stored pose is applied
        // one frame later, after the rest of this method has run.
        StartCoroutine(TeleportNextFrame());
        Escoba.GetComponent<Collider>().enabled = true;
        Escoba.GetComponent<Rigidbody>().isKinematic = true;
        Escoba.GetComponent<ObjetoScript>().PuedeSerRecogido = false;
        Escoba.GetComponent<EscobaScript>().ActivarAura = false;
        Escoba.GetComponent<EscobaScript>().AuraObjetivo = SucioAura;
        Sucio.SetActive(true);
    }
    System.Collections.IEnumerator TeleportNextFrame()
    {
        yield return null;
        Escoba.transform.position = EscOriginalPos;
        Escoba.transform.rotation = EscOriginalRot;
    }
    public void ComenzarTarea()
    {
        gameObject.tag = "Tarea";
        Escoba.GetComponent<ObjetoScript>().PuedeSerRecogido = true;
        Escoba.GetComponent<EscobaScript>().ActivarAura = true;
        Escoba.GetComponent<EscobaScript>().AuraObjetivo = SucioAura;
        Escoba.GetComponent<EscobaScript>().enabled = true;
        Escoba.tag = "InteractObj";
    }
    public void CompletarTarea()
    {
        gameObject.tag = "TareaCompleta";
        Escoba.GetComponent<EscobaScript>().ActivarAura = false;
    }
    public void LimpiarTarea()
    {
        var esc = Escoba.GetComponent<ObjetoScript>();
        if (esc.EnInventario)
        {
            esc.Consumido();
        }
        // ApagarAura also disables EscobaScript, and ComenzarTarea turns it back on.
        Escoba.GetComponent<EscobaScript>().ApagarAura();
        gameObject.tag = "Untagged";
        Escoba.SetActive(true);
        Escoba.transform.position = EscOriginalPos;
        Escoba.transform.rotation = EscOriginalRot;
        Escoba.GetComponent<Collider>().enabled = true;
        Escoba.GetComponent<Rigidbody>().isKinematic = true;
        esc.PuedeSerRecogido = false;
        Escoba.GetComponent<EscobaScript>().ActivarAura = false;
        Escoba.GetComponent<ObjetoScript>().EnInventario = false;
        Sucio.SetActive(true);
        gameObject.SetActive(false);
    }
}
