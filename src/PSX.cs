using UnityEngine;

/// <summary>
/// Writes the whole camera image through mat into destination every frame.
/// </summary>
public class PSX : MonoBehaviour
{
    public Material mat;

    void OnRenderImage(RenderTexture source, RenderTexture destination)//only if you've attached this script to your camera
    {
        Graphics.Blit(source, destination, mat);//applies your shader when rendering to camera
    }
}
