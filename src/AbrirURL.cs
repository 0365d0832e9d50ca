/*
 * Opens the address held in URL through Application.OpenURL when OpenURL is called.
 */
using UnityEngine;

public class AbrirURL : MonoBehaviour
{
    public string URL;


    public void OpenURL()
    {
        Application.OpenURL(URL);
    }
}
