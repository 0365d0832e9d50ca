/*
 * Holds references to two images and two text labels, with no behavior of its own.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class CajitaLogroScript : MonoBehaviour
{
    public Image Imagen, Fondo;
    public TextMeshProUGUI Titulo, Descripcion;
}
