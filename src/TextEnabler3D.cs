using TMPro;
using UnityEngine;

/// <summary>
/// Turns one world-space TextMeshPro text on or off without touching its GameObject.
/// </summary>
public class TextEnabler3D : MonoBehaviour
{
    public TextMeshPro texto;
    public void ActivarTexto()
    {
        texto.enabled = true;
    }
    public void DesactivarTexto()
    {
        texto.enabled = false;
    }
}
