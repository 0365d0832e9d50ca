/*
 * Shows a short image-and-text hint while the player preferences allow tutorials, and clears it
 * after a delay. NuevoSoftTuto fills the shared hint object and plays its animation, and Limpiar,
 * scheduled by name through Invoke, empties it again.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public class TutorialScript : MonoBehaviour
{
    [Header("Recursos Importantes")]
    public PrefsManager prefs;

    [Header("Tutoriales")]
    public bool tutorialMovimiento;
    public bool tutorialExtras;
    public bool tutorialMercado;

    [Header("Objetos y componentes")]
    public GameObject softTutoObj;
    public TextMeshProUGUI softTutoTexto;

    public void NuevoSoftTuto(Sprite imagen, string texto)
    {
        // Only a value of exactly 1 enables hints. Any other value makes the call do nothing, and
        // no clear is scheduled.
        if (prefs.QuiereTutorial == 1)
        {
            softTutoObj.GetComponent<Image>().sprite = null;
            softTutoObj.GetComponent<Image>().sprite = imagen;
            softTutoTexto.text = texto;
            softTutoObj.GetComponent<Animator>().Play("Anim");
            // Each call replaces any pending Limpiar, so the newest hint stays for the full
            // five seconds.
            CancelInvoke("Limpiar");
            Invoke("Limpiar", 5f);
        }
    }

    /// <summary>
    /// Runs by name from Invoke, so renaming it stops the timed clear. It blanks only the image and
    /// text and leaves the object and animator as they are.
    /// </summary>
    public void Limpiar()
    {
        softTutoObj.GetComponent<Image>().sprite = null;
        softTutoTexto.text = "";
    }
}
