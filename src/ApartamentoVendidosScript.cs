/*
 * Marks which apartment rooms already have their furniture bought. For each of the five rooms
 * whose purchase flag is set in the shared MueblesController, Inicializar shows that room's sold
 * marker and disables its buy button.
 */
using UnityEngine;
using UnityEngine.UI;

public class ApartamentoVendidosScript : MonoBehaviour
{
    public MueblesController muebles;
    public GameObject vendCocina, vendCuarto, vendSala, vendComedor, vendBaño;
    public Button cocinaBtn, cuartoBtn, salaBtn, comeBtn, bañoBtn; 

    /// <summary>
    /// This works one way only. A false flag leaves that room's marker and button untouched, so
    /// nothing here turns a button back on.
    /// </summary>
    public void Inicializar() {

        if (muebles.comproCocina) {
            vendCocina.SetActive(true);
            cocinaBtn.interactable = false;
        }

        if (muebles.comproCuarto) {
            vendCuarto.SetActive(true);
            cuartoBtn.interactable = false;
        }

        if (muebles.comproSala) {
            vendSala.SetActive(true);
            salaBtn.interactable = false;
        }

        if (muebles.comproComedor) {
            vendComedor.SetActive(true);
            comeBtn.interactable = false;
        }

        if (muebles.comproBaño) {
            vendBaño.SetActive(true);
            bañoBtn.interactable = false;
        }
    }
}
