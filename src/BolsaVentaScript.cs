/*
 * Lets the player bag a held product at the sales counter while the market is open. Interaction
 * checks the held object's tag and its ProductoScript flags, then shows a localized prompt built
 * by GenerateText. A single click on a paid product marks it bagged, consumes it from the hand and
 * notifies MarketController. An unpaid product only gets a warning.
 */
using UnityEngine;
using TMPro;

public class BolsaVentaScript : MonoBehaviour
{
    public MarketController market;
    public MasterPlayer master;
    public LangController lang;
    public InputManager input;
    public AudioSource SonidoPapel;

    /// <summary>
    /// Prompt strings for the current language. GenerateText rebuilds them before each use, so a
    /// language change shows up the next time Interaction runs.
    /// </summary>
    private string EmbolsarProducto;
    private string ProductoNoCobrado;

    void Interaction()
    {
        // While the market is closed, Interaction does nothing, not even reset the ray.
        if (market.Abierto)
        {
            if (master.inv.currentObj != null)
            {
                // Only these five product tags are handled; any other held object leaves the
                // prompt and crosshair untouched.
                if (master.inv.currentObj.CompareTag("Producto") ||
                    master.inv.currentObj.CompareTag("ProductoBig") ||
                    master.inv.currentObj.CompareTag("ProductoBotella") ||
                    master.inv.currentObj.CompareTag("ProductoPequeño") ||
                    master.inv.currentObj.CompareTag("ProductoBig2"))
                {
                    ProductoScript prod = master.inv.currentObj.GetComponent<ProductoScript>();
                    // An unpaid product shows the warning and returns early, so the click below
                    // can never bag an item that has not been charged.
                    if(!prod.pagado)
                    {
                        GenerateText();
                        master.ray.InfoText.text = ProductoNoCobrado;
                        return;
                    }
                    if(prod.pagado && !prod.embolsado)
                    {
                        GenerateText();
                        master.ray.InfoText.text = EmbolsarProducto;
                        // Bagging happens only on the click. Setting embolsado means later calls
                        // for this product fall to the else branch.
                        if(input.clickOnce)
                        {
                            SonidoPapel.Play();
                            // The flag is set before Consumido and the market callback, so any
                            // check of embolsado during those calls already sees the product as
                            // bagged.
                            prod.embolsado = true;
                            master.inv.currentObj.GetComponent<ObjetoScript>().Consumido();
                            market.ProductoEmbolsado();

                        }
                    }
                    else
                    {
                        master.ray.NoInteraccion();
                        master.ray.InfoText.text = "";
                    }
                }
            }
            else
            {
                master.ray.NoInteraccion();
                master.ray.InfoText.text = "";
            }
        }
    }

    /// <summary>
    /// Builds both prompts from LangIndex, and the bag prompt is prefixed with the input's generic
    /// interact text. An index outside 0 to 9 matches no case and keeps the previous strings, which
    /// are null before the first match.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                EmbolsarProducto = input.InteractGeneric + "para embolsar este producto";
                ProductoNoCobrado = "este producto no ha sido cobrado";
                break;
            case 1:
                EmbolsarProducto = input.InteractGeneric + "to bag this product";
                ProductoNoCobrado = "this product has not been charged";
                break;
            case 2:
                EmbolsarProducto = input.InteractGeneric + "Para ensacar este produto";
                ProductoNoCobrado = "Este produto não foi cobrado";
                break;
            case 3:
                EmbolsarProducto = input.InteractGeneric + "Per insaccare questo prodotto";
                ProductoNoCobrado = "Questo prodotto non è stato addebitato";
                break;
            case 4:
                EmbolsarProducto = input.InteractGeneric + "Pour mettre ce produit";
                ProductoNoCobrado = "Ce produit n'a pas été facturé";
                break;
            case 5:
                EmbolsarProducto = input.InteractGeneric + "dieses Produkt einzupacken";
                ProductoNoCobrado = "Dieses Produkt wurde nicht berechnet";
                break;
            case 6:
                EmbolsarProducto = input.InteractGeneric + "Чтобы собрать этот продукт";
                ProductoNoCobrado = "Этот продукт не был заряжен";
                break;
            case 7:
                EmbolsarProducto = input.InteractGeneric + "打包这个产品";
                ProductoNoCobrado = "该产品尚未收费";
                break;
            case 8:
                EmbolsarProducto = input.InteractGeneric + "この製品を袋に入れます";
                ProductoNoCobrado = "この製品は請求されていません";
                break;
            case 9:
                EmbolsarProducto = input.InteractGeneric + "이 제품을 포장합니다";
                ProductoNoCobrado = "이 제품은 청구되지 않았습니다";
                break;
        }
    }

}
