/*
 * Runs the checkout scanner: while the market is open and the player holds an unpaid product, it
 * shows a localized charge prompt, and on a single click it registers the product's name and price
 * with the market, plays a beep, marks the product paid and sends "Cobrado" to the paying customer
 * object. In every other case it clears the info text through the player's ray. Each prompt is
 * rebuilt by GenerateText before use, so it follows the current language and interaction key.
 */
using UnityEngine;

public class MarketLaserScript : MonoBehaviour
{
    public MarketController market;
    public MasterPlayer master;
    public LangController lang;
    public InputManager input;
    public AudioSource beep;

    /// <summary>
    /// Prompt texts filled by GenerateText. They stay null until GenerateText first runs.
    /// </summary>
    private string CobrarProducto;
    private string ProductoCobrado;

    void Interaction()
    {
        if (market.Abierto == true)
        {
            if (master.inv.currentObj != null)
            {
                if (master.inv.currentObj.GetComponent<ProductoScript>() != null)
                {
                    ProductoScript producto = master.inv.currentObj.GetComponent<ProductoScript>();
                    if (producto.pagado == false)
                    {
                        // Regenerated on each pass so a language change shows up at once.
                        GenerateText();
                        master.ray.InfoText.text = CobrarProducto;
                        // Charging happens only when the click flag is set. Afterwards pagado is
                        // true, so later passes take the else branch and the product cannot be
                        // registered twice.
                        if (input.clickOnce == true)
                        {
                            producto.GenerateText();
                            // The product's name and price are read after producto.GenerateText().
                            market.NuevoProducto(producto.nombre, producto.precio);
                            beep.Play();
                            producto.pagado = true;
                            market.ClientePagando.SendMessage("Cobrado");
                        }
                    }
                    else
                    {
                        GenerateText();
                        master.ray.InfoText.text = ProductoCobrado;
                    }
                }
                else
                {
                    // Covers a held object with no ProductoScript. It resets interaction the same
                    // way as holding nothing or a closed market.
                    master.ray.NoInteraccion();
                    master.ray.InfoText.text = "";
                }
            }
            else
            {
                master.ray.NoInteraccion();
                master.ray.InfoText.text = "";
            }
        }
        else
        {
            master.ray.NoInteraccion();
            master.ray.InfoText.text = "";
        }
    }

    void GenerateText()
    {
        // A LangIndex outside 0–9 matches no case. Both strings then keep their previous values,
        // or stay null if never set.
        switch (lang.LangIndex)
        {
            case 0:
                // No separator is added here, so any space between the key text and the phrase
                // must come from InteractGeneric.
                CobrarProducto = input.InteractGeneric + "para cobrar este producto";
                ProductoCobrado = "este producto ya fue cobrado";
                break;
            case 1:
                CobrarProducto = input.InteractGeneric + "to charge for this product";
                ProductoCobrado = "this product has already been charged";
                break;
            case 2:
                CobrarProducto = input.InteractGeneric + "para cobrar por este produto";
                ProductoCobrado = "Este produto já foi cobrado";
                break;
            case 3:
                CobrarProducto = input.InteractGeneric + "per caricare questo prodotto";
                ProductoCobrado = "Questo prodotto è già stato addebitato";
                break;
            case 4:
                CobrarProducto = input.InteractGeneric + "Pour facturer ce produit";
                ProductoCobrado = "Ce produit a déjà été facturé";
                break;
            case 5:
                CobrarProducto = input.InteractGeneric + "für dieses Produkt aufladen";
                ProductoCobrado = "Dieses Produkt wurde bereits berechnet";
                break;
            case 6:
                CobrarProducto = input.InteractGeneric + "взимать плату за этот продукт";
                ProductoCobrado = "Этот продукт уже был взимался";
                break;
            case 7:
                CobrarProducto = input.InteractGeneric + "为此产品收费";
                ProductoCobrado = "该产品已经被收费";
                break;
            case 8:
                CobrarProducto = input.InteractGeneric + "この製品を請求する";
                ProductoCobrado = "この製品はすでに請求されています";
                break;
            case 9:
                CobrarProducto = input.InteractGeneric + "이 제품에 대해 요금을 청구합니다";
                ProductoCobrado = "이 제품은 이미 청구되었습니다";
                break;
        }
    }


}
