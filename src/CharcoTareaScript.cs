/*
 * Manages the life cycle of one puddle-cleaning task. It remembers where the mop and bucket start,
 * readies them in PrepararTarea, makes them usable in ComenzarTarea, marks completion in
 * CompletarTarea and puts everything back in LimpiarTarea. The task's state is exposed through
 * this object's tag, which moves from Untagged to Tarea to TareaCompleta and back to Untagged.
 * Start must run before the other methods so the saved poses are set.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CharcoTareaScript : MonoBehaviour
{
    public GameObject Trapeador, Cubeta, Charco;
    public GameObject CharcoAura;

    /// <summary>
    /// Starting poses captured in Start. Both reset paths move the mop and bucket back to them.
    /// </summary>
    public Vector3 TrapOriginalPos, CubOriginalPos;
    public Quaternion TrapOriginalRot, CubOriginalRot;
    private void Start()
    {
        TrapOriginalPos = Trapeador.transform.position;
        TrapOriginalRot = Trapeador.transform.rotation;

        CubOriginalPos = Cubeta.transform.position;
        CubOriginalRot = Cubeta.transform.rotation;
    }

    public void PrepararTarea()
    {
        gameObject.tag = "Untagged";
        Trapeador.SetActive(true);
        Cubeta.SetActive(true);
        // The mop and bucket are returned to their saved poses one frame after being activated,
        // through the coroutine, while the rest of the setup runs now.
        StartCoroutine(TeleportNextFrame());
        Trapeador.GetComponent<Collider>().enabled = true;
        Cubeta.GetComponent<Collider>().enabled = true;
        // Neither item can be picked up until ComenzarTarea allows it.
        Trapeador.GetComponent<ObjetoScript>().PuedeSerRecogido = false;
        Cubeta.GetComponent<ObjetoScriptIndirect>().PuedeSerRecogido = false;
        Trapeador.GetComponent<TrapeadorScript>().ActivarAura = false;
        // Gives the mop this task's puddle marker so TrapeadorScript can show it while the mop is
        // held.
        Trapeador.GetComponent<TrapeadorScript>().CharcoAura = CharcoAura;
        Charco.SetActive(true);

    }

    IEnumerator TeleportNextFrame()
    {
        yield return null;
        Trapeador.transform.position = TrapOriginalPos;
        Trapeador.transform.rotation = TrapOriginalRot;

        Cubeta.transform.position = CubOriginalPos;
        Cubeta.transform.rotation = CubOriginalRot;
    }

    public void ComenzarTarea()
    {
        gameObject.tag = "Tarea";
        Trapeador.GetComponent<ObjetoScript>().PuedeSerRecogido = true;
        Cubeta.GetComponent<ObjetoScriptIndirect>().PuedeSerRecogido = true;
        Trapeador.GetComponent<TrapeadorScript>().enabled = true;
        Trapeador.GetComponent<TrapeadorScript>().ActivarAura = true;

        Trapeador.tag = "InteractObj";
        Cubeta.tag = "InteractObj";
    }

    public void CompletarTarea()
    {
        gameObject.tag = "TareaCompleta";
        Trapeador.GetComponent<TrapeadorScript>().ActivarAura = false;
    }

    public void LimpiarTarea()
    {
        var trapObj = Trapeador.GetComponent<ObjetoScript>();
        var cubObj = Cubeta.GetComponent<ObjetoScriptIndirect>();
        // Items still held by the player are passed to Consumido first, before being re-enabled
        // and moved back.
        if (trapObj.EnInventario)
        {
            trapObj.Consumido();
        }

        if (cubObj.EnInventario)
        {
            cubObj.Consumido();
        }
        Trapeador.GetComponent<TrapeadorScript>().ApagarAura();

        gameObject.tag = "Untagged";
        Trapeador.SetActive(true);
        Cubeta.SetActive(true);

        Trapeador.transform.position = TrapOriginalPos;
        Trapeador.transform.rotation = TrapOriginalRot;

        Cubeta.transform.position = CubOriginalPos;
        Cubeta.transform.rotation = CubOriginalRot;

        Trapeador.GetComponent<Collider>().enabled = true;
        Cubeta.GetComponent<Collider>().enabled = true;
        // Kinematic bodies stay at the restored pose instead of being moved by physics.
        Trapeador.GetComponent<Rigidbody>().isKinematic = true;
        Cubeta.GetComponent<Rigidbody>().isKinematic = true;
        trapObj.PuedeSerRecogido = false;
        cubObj.PuedeSerRecogido = false;
        Trapeador.GetComponent<TrapeadorScript>().ActivarAura = false;

        Trapeador.GetComponent<ObjetoScript>().EnInventario = false;
        cubObj.EnInventario = false;
        Charco.SetActive(true);
        // The task object itself is deactivated last, after the puddle has been re-enabled for the
        // next round.
        gameObject.SetActive(false);
    }
}
