/*
 * Shows a music credit. NuevosCreditos starts a coroutine that, after one frame, enables the note
 * icon and text, fades both from transparent to opaque, holds for four seconds, fades them out and
 * disables them again.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class CreditosMusicaScript : MonoBehaviour
{
    public Image Nota;
    public TextMeshProUGUI Texto;
    public void NuevosCreditos(string nombre)
    {
        StartCoroutine(CreditosCoroutine(nombre));
    }

    private IEnumerator CreditosCoroutine(string nombre)
    {
        yield return null;
        Nota.enabled = true;
        Texto.enabled = true;
        Texto.text = nombre;
        Color c = new Color(1, 1, 1, 0);
        Nota.color = c;
        Texto.color = c;
        // Alpha steps by deltaTime, so each fade takes about a second. Both graphics share the
        // white colour c and stay in step.
        while (c.a < 1)
        {
            c.a += Time.deltaTime * 1f;
            Nota.color = c;
            Texto.color = c;
            yield return null;
        }
        yield return new WaitForSeconds(4);
        while (c.a > 0)
        {
            c.a -= Time.deltaTime * 1f;
            Nota.color = c;
            Texto.color = c;
            yield return null;
        }
        Nota.enabled = false;
        Texto.enabled = false;
    }
}
