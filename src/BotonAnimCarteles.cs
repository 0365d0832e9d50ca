/*
 * Highlights an object in the scene: StartAnim turns on emission on the renderer's material and
 * recolors the 3D text, and StopAnim undoes both.
 */
using UnityEngine;
using TMPro;

public class BotonAnimCarteles : MonoBehaviour
{
    public GameObject MatHolder;
    private Material Mat;
    public TextMeshPro Texto;
    public Color colorNormal, colorIluminado;

    void Start()
    {
        // Reading .material gives this renderer its own material instance, so the emission toggle
        // affects only this object.
        Mat = MatHolder.GetComponent<MeshRenderer>().material;
    }

    public void StartAnim()
    {
        // The text color serves as state, so repeated calls make no change.
        if (Texto.color != colorIluminado) 
        {
            Mat.EnableKeyword("_EMISSION");
            Texto.color = colorIluminado;
        }
    }
    public void StopAnim()
    {
        if (Texto.color != colorNormal) 
        {
            Mat.DisableKeyword("_EMISSION");
            Texto.color = colorNormal;
        }
    }
}
