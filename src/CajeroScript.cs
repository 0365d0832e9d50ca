/*
 * Drives the checkout screen text. ActivarPantalla shows a welcome line and plays the startup
 * sound. NuevoProducto shows the item name, its price and MarketController.ventaTotal.
 * VentaFinalizada hides the item lines and shows thanks only for a good sale, and Apagar hides
 * everything. Each display method except Apagar calls GenerateText first, so the text follows the
 * current language.
 */
using UnityEngine;
using TMPro;

public class CajeroScript : MonoBehaviour
{
    public MarketController market;
    public LangController lang;

    public GameObject Pantalla;
    public TextMeshPro Producto;
    public TextMeshPro Precio;
    public TextMeshPro Total;
    public TextMeshPro Gracias;
    public AudioSource compraterminada;
    public AudioSource Startup;

    string costeProducto;
    string totalAPagar;
    string GraciasCompra;
    string bienvenidaTalvator;

    /// <summary>
    /// Pantalla is activated and only Gracias is shown, holding the welcome line.
    /// </summary>
    public void ActivarPantalla()
    {
        Pantalla.SetActive(true);
        Producto.enabled = false;
        Precio.enabled = false;
        Total.enabled = false;
        Gracias.enabled = true;
        GenerateText();
        // The welcome line is wrapped in a rich-text yellow color tag and followed by a line
        // break.
        Gracias.text = "<color=yellow>" + bienvenidaTalvator + "<br>(＾o＾)/";
        Startup.Play();
    }

    public void Apagar()
    {
        Pantalla.SetActive(false);
        Producto.enabled = false;
        Precio.enabled = false;
        Total.enabled = false;
        Gracias.enabled = false;
    }

    /// <summary>
    /// Total is read from market.ventaTotal, not summed here, so the market total must already
    /// include this item. For example, precio 5 with ventaTotal 12 shows the cost prefix plus 5R$
    /// and the total prefix plus 12R$.
    /// </summary>
    public void NuevoProducto(string nombre, int precio)
    {
        GenerateText();
        Gracias.enabled = false;
        Producto.enabled = true;
        Precio.enabled = true;
        Total.enabled = true;
        Producto.text = nombre;
        Precio.text = costeProducto + precio.ToString() + "R$";
        Total.text = totalAPagar + market.ventaTotal.ToString() + "R$";
    }

    /// <summary>
    /// When Bien is true, it shows the thank-you message and plays the purchase sound. When false,
    /// it leaves every text hidden while Pantalla stays active.
    /// </summary>
    public void VentaFinalizada(bool Bien)
    {
        GenerateText();
        Producto.enabled = false;
        Precio.enabled = false;
        Total.enabled = false;
        if(Bien)
        {
            Gracias.enabled = true;
            Gracias.text = GraciasCompra + "<br>ヘ( ^o^)ノ＼(^_^ )";
            compraterminada.Play();
        }
        else
        {
            Gracias.enabled = false;
        }
    }
    /// <summary>
    /// Sets all four strings from LangIndex 0 to 9; any other index keeps the previous values,
    /// which are null before the first match.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                costeProducto = "Coste: ";
                totalAPagar = "Total a pagar: ";
                GraciasCompra = "Muchas Gracias por su compra!";
                bienvenidaTalvator = "Bienvenida, trabajadora Talvator";
                break;
            case 1:
                costeProducto = "Cost: ";
                totalAPagar = "Total to pay: ";
                GraciasCompra = "Thank you for your purchase!";
                bienvenidaTalvator = "Welcome, worker Talvator";
                break;
            case 2:
                costeProducto = "Custo: ";
                totalAPagar = "Total a pagar: ";
                GraciasCompra = "Obrigado pela sua compra!";
                bienvenidaTalvator = "Bem-vinda trabalhadora Talvator";
                break;
            case 3:
                costeProducto = "Costo: ";
                totalAPagar = "Totale da pagare: ";
                GraciasCompra = "Grazie per il vostro acquisto!";
                bienvenidaTalvator = "Benvenuta, operaia Talvator";
                break;
            case 4:
                costeProducto = "Coût: ";
                totalAPagar = "Le total à payer: ";
                GraciasCompra = "Merci pour votre achat!";
                bienvenidaTalvator = "Bienvenue, travailleuse Talvator";
                break;
            case 5:
                costeProducto = "Kosten: ";
                totalAPagar = "Gesamtbetrag: ";
                GraciasCompra = "Danke für Ihren Einkauf!";
                bienvenidaTalvator = "Willkommen, Arbeiterin Talvator";
                break;
            case 6:
                costeProducto = "Расходы: ";
                totalAPagar = "Всего заплатить: ";
                GraciasCompra = "Спасибо за покупку!";
                bienvenidaTalvator = "Добро пожаловать, работница Лорена";
                break;
            case 7:
                costeProducto = "成本: ";
                totalAPagar = "总付款: ";
                GraciasCompra = "感谢您的购买！";
                bienvenidaTalvator = "欢迎，工人 Talvator";
                break;
            case 8:
                costeProducto = "料金: ";
                totalAPagar = "支払う合計: ";
                GraciasCompra = "ご購入いただきありがとうございます！";
                bienvenidaTalvator = "ようこそ、労働者ロレーナ";
                break;
            case 9:
                costeProducto = "비용: ";
                totalAPagar = "지불 할 총: ";
                GraciasCompra = "구입 주셔서 감사합니다!";
                bienvenidaTalvator = "환영합니다, 일꾼 Talvator";
                break;
        }
    }
}
