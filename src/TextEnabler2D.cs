/*
 * Turns one canvas TextMeshPro label on or off without touching its GameObject.
 */
using TMPro;
using UnityEngine;

public class TextEnabler2D : MonoBehaviour
{
    public TextMeshProUGUI texto;
    public void ActivarTexto()
    {
        texto.enabled = true;
    }
    public void DesactivarTexto()
    {
        texto.enabled = false;
    }
}
