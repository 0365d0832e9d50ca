/*
 * Runs a three-bag trash chore through stages that its public methods drive in order.
 * PrepararTarea resets the bags and wires them into the bin's BasureroScript, and ComenzarTarea
 * makes the bags pickable and turns on the auras. The bin calls CheckearBolsas after each drop,
 * and that calls CompletarTarea once all three bags are dropped. LimpiarTarea puts everything back
 * and deactivates this object. The object's own tag records the stage: "Untagged" while prepared
 * or cleaned, "Tarea" while running and "TareaCompleta" when done.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BasurasTareaScript : MonoBehaviour
{
    public GameObject Basura1;
    public GameObject Basura2;
    public GameObject Basura3;
    public GameObject Basurero;

    /// <summary>
    /// World-space poses are read once in Start and are the reset target for both PrepararTarea and
    /// LimpiarTarea, so the bags must sit in their start spots when this component starts.
    /// </summary>
    Vector3 Basura1pos;
    Vector3 Basura2pos;
    Vector3 Basura3pos;

    Quaternion Basura1rot;
    Quaternion Basura2rot;
    Quaternion Basura3rot;

    void Start()
    {
        Basura1pos = Basura1.transform.position;
        Basura2pos = Basura2.transform.position;
        Basura3pos = Basura3.transform.position;

        Basura1rot = Basura1.transform.rotation;
        Basura2rot = Basura2.transform.rotation;
        Basura3rot = Basura3.transform.rotation;
    }

    //basuras
    //preparar
    public void PrepararTarea()
    {
        // The stage tag stays "Untagged" until ComenzarTarea; the bags are left unpickable here
        // and only get their "InteractObj" tag there.
        gameObject.tag = "Untagged";

        Basura1.SetActive(true);
        Basura2.SetActive(true);
        Basura3.SetActive(true);

        // The poses are restored by the coroutine one frame later, not here, so for the rest of
        // this frame the bags keep their current pose; deactivating this GameObject before then
        // stops the coroutine.
        StartCoroutine(TeleportNextFrame());

        Basura1.GetComponent<Collider>().enabled = true;
        Basura2.GetComponent<Collider>().enabled = true;
        Basura3.GetComponent<Collider>().enabled = true;

        // Kinematic bodies are not moved by gravity or collisions, so the bags stay on the
        // restored pose.
        Basura1.GetComponent<Rigidbody>().isKinematic = true;
        Basura2.GetComponent<Rigidbody>().isKinematic = true;
        Basura3.GetComponent<Rigidbody>().isKinematic = true;

        Basura1.GetComponent<ObjetoScript>().PuedeSerRecogido = false;
        Basura1.GetComponent<BolsaBasuraScript>().enabled = true;
        Basura1.GetComponent<BolsaBasuraScript>().ActivarAura = false;

        Basura2.GetComponent<ObjetoScript>().PuedeSerRecogido = false;
        Basura2.GetComponent<BolsaBasuraScript>().enabled = true;
        Basura2.GetComponent<BolsaBasuraScript>().ActivarAura = false;

        Basura3.GetComponent<ObjetoScript>().PuedeSerRecogido = false;
        Basura3.GetComponent<BolsaBasuraScript>().enabled = true;
        Basura3.GetComponent<BolsaBasuraScript>().ActivarAura = false;

        // BasureroScript matches a held bag against these three references and reports drops to
        // TareaParent, so the bin works only after this wiring; its aura stays off until
        // ComenzarTarea.
        Basurero.GetComponent<BasureroScript>().enabled = true;
        Basurero.GetComponent<BasureroScript>().ActivarAura = false;
        Basurero.GetComponent<BasureroScript>().Basura1 = Basura1;
        Basurero.GetComponent<BasureroScript>().Basura2 = Basura2;
        Basurero.GetComponent<BasureroScript>().Basura3 = Basura3;
        Basurero.GetComponent<BasureroScript>().TareaParent = gameObject;
        Basurero.tag = "InteractNoHands";
    }

    /// <summary>
    /// Yields one frame with yield return null, then writes the saved poses back to all three bags.
    /// </summary>
    IEnumerator TeleportNextFrame()
    {
        yield return null;
        Basura1.transform.position = Basura1pos;
        Basura1.transform.rotation = Basura1rot;

        Basura2.transform.position = Basura2pos;
        Basura2.transform.rotation = Basura2rot;

        Basura3.transform.position = Basura3pos;
        Basura3.transform.rotation = Basura3rot;
    }

    //comienzo
    public void ComenzarTarea()
    {
        gameObject.tag = "Tarea";

        Basura1.GetComponent<ObjetoScript>().PuedeSerRecogido = true;
        Basura1.GetComponent<BolsaBasuraScript>().ActivarAura = true;

        Basura2.GetComponent<ObjetoScript>().PuedeSerRecogido = true;
        Basura2.GetComponent<BolsaBasuraScript>().ActivarAura = true;

        Basura3.GetComponent<ObjetoScript>().PuedeSerRecogido = true;
        Basura3.GetComponent<BolsaBasuraScript>().ActivarAura = true;

        Basura1.tag = "InteractObj";
        Basura2.tag = "InteractObj";
        Basura3.tag = "InteractObj";

        Basurero.GetComponent<BasureroScript>().ActivarAura = true;
    }

    //checkear bolsas botadas
    public void CheckearBolsas()
    {
        // The bin sets the dropped bag's Botado before calling this, so that drop is already
        // counted here.
        BolsaBasuraScript basura1 = Basura1.GetComponent<BolsaBasuraScript>();
        BolsaBasuraScript basura2 = Basura2.GetComponent<BolsaBasuraScript>();
        BolsaBasuraScript basura3 = Basura3.GetComponent<BolsaBasuraScript>();
        // Only the drop that makes all three flags true completes; after two drops one flag is
        // still false and nothing happens. The flags are cleared after completing, so later calls
        // find them false.
        if (basura1.Botado && basura2.Botado && basura3.Botado)
        {
            CompletarTarea();
            basura1.Botado = false;
            basura2.Botado = false;
            basura3.Botado = false;
        }
    }

    //completar
    public void CompletarTarea()
    {
        gameObject.tag = "TareaCompleta";
        //basuras
        Basurero.GetComponent<BasureroScript>().Aura.SetActive(false);
        // The aura is hidden directly above because the component is disabled on the next line,
        // and its Update then no longer toggles the aura.
        Basurero.GetComponent<BasureroScript>().ActivarAura = false;
        Basurero.GetComponent<BasureroScript>().enabled = false;
        Basurero.tag = "Untagged";
    }

    //limpiar
    public void LimpiarTarea()
    {
        //reset
        gameObject.tag = "Untagged";

        Basura1.SetActive(true);
        Basura2.SetActive(true);
        Basura3.SetActive(true);

        // The bags go back under this object before their world poses are set.
        Basura1.transform.parent = gameObject.transform;
        Basura2.transform.parent = gameObject.transform;
        Basura3.transform.parent = gameObject.transform;

        // Poses are restored at once here, not through the coroutine, because a coroutine started
        // on this object would stop when it is deactivated at the end of this method.
        Basura1.transform.position = Basura1pos;
        Basura1.transform.rotation = Basura1rot;

        Basura2.transform.position = Basura2pos;
        Basura2.transform.rotation = Basura2rot;

        Basura3.transform.position = Basura3pos;
        Basura3.transform.rotation = Basura3rot;

        Basura1.GetComponent<Collider>().enabled = true;
        Basura2.GetComponent<Collider>().enabled = true;
        Basura3.GetComponent<Collider>().enabled = true;

        Basura1.GetComponent<Rigidbody>().isKinematic = true;
        Basura2.GetComponent<Rigidbody>().isKinematic = true;
        Basura3.GetComponent<Rigidbody>().isKinematic = true;

        Basura1.GetComponent<ObjetoScript>().PuedeSerRecogido = false;
        Basura1.GetComponent<BolsaBasuraScript>().enabled = true;
        Basura1.GetComponent<BolsaBasuraScript>().ActivarAura = false;

        Basura2.GetComponent<ObjetoScript>().PuedeSerRecogido = false;
        Basura2.GetComponent<BolsaBasuraScript>().enabled = true;
        Basura2.GetComponent<BolsaBasuraScript>().ActivarAura = false;

        Basura3.GetComponent<ObjetoScript>().PuedeSerRecogido = false;
        Basura3.GetComponent<BolsaBasuraScript>().enabled = true;
        Basura3.GetComponent<BolsaBasuraScript>().ActivarAura = false;

        // The bin component is disabled, not only its aura flag, so its Update stops until the
        // next PrepararTarea enables it.
        Basurero.GetComponent<BasureroScript>().enabled = false;
        Basurero.GetComponent<BasureroScript>().ActivarAura = false;

        // Clears the held and dropped state so the next round starts from zero; PrepararTarea
        // itself does not reset Botado.
        Basura1.GetComponent<ObjetoScript>().EnInventario = false;
        Basura2.GetComponent<ObjetoScript>().EnInventario = false;
        Basura3.GetComponent<ObjetoScript>().EnInventario = false;

        Basura1.GetComponent<BolsaBasuraScript>().Botado = false;
        Basura2.GetComponent<BolsaBasuraScript>().Botado = false;
        Basura3.GetComponent<BolsaBasuraScript>().Botado = false;

        Basurero.tag = "Untagged";

        gameObject.SetActive(false);
    }
}
