using UnityEngine;

public class LangController : MonoBehaviour
{
    /// <summary>
    /// Chosen language index; Awake leaves it unchanged, so it keeps the Inspector value.
    /// </summary>
    public int LangIndex;

    private void Awake()
    {
    }
}
