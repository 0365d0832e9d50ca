/*
 * One frame after Start, copies lang, input and master from the parent's ObjetoScript into this
 * object's ObjetoScript, so it needs a parent that carries one.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ObjCopier : MonoBehaviour
{
    private void Start()
    {
        StartCoroutine(GetNextFrame());
    }

    IEnumerator GetNextFrame()
    {
        yield return null;

        ObjetoScript Copier = gameObject.GetComponent<ObjetoScript>();
        ObjetoScript Pared = gameObject.transform.parent.GetComponent<ObjetoScript>();

        Copier.lang = Pared.lang;
        Copier.input = Pared.input;
        Copier.master = Pared.master;
    }
}
