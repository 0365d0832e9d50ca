/*
 * Keeps a public language index alongside an enum listing ten language names.
 */
using UnityEngine;

public class LangController : MonoBehaviour
{
    public int LangIndex;

    public enum IDIOMAS { Spanish, English, Portuguese, Italian, French, Germany, Russian, China, Japon, Korea }

    private void Awake()
    {
    }
}
