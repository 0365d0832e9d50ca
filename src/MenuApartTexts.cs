/*
 * Localizes the labels of a furniture-set purchase menu: five set titles with their prices, plus a
 * back button, in one of ten languages. GenerateText reads the integer LangIndex from the assigned
 * LangController and writes a fixed group of strings into the TextMeshPro labels wired in the
 * Inspector. Only the titles and the back label change between languages; the five price strings
 * are the same in every case. Labels change only when GenerateText runs. Nothing in this class
 * calls it, so the text stays as set in the scene until some caller invokes it.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds no state of its own beyond Inspector references; each call overwrites the labels
/// completely for the chosen language.
/// </summary>
public class MenuApartTexts : MonoBehaviour
{
    /// <summary>
    /// Source of the language choice; only its LangIndex is read here. It must be assigned, because
    /// GenerateText reads it before touching any label, and a missing reference throws there.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Labels come in title/price pairs per set (Cocina, Cuarto, Comedor, Sala, Baño). Each one
    /// must be assigned in the Inspector, or the assignment to it throws partway through a case,
    /// leaving earlier labels in the new language and later ones unchanged.
    /// </summary>
    public TextMeshProUGUI CocinaTitulo;
    public TextMeshProUGUI CocinaPrecio;
    public TextMeshProUGUI CuartoTitulo;
    public TextMeshProUGUI CuartoPrecio;
    public TextMeshProUGUI ComedorTitulo;
    public TextMeshProUGUI ComedorPrecio;
    public TextMeshProUGUI SalaTitulo;
    public TextMeshProUGUI SalaPrecio;
    public TextMeshProUGUI BañoTitulo;
    public TextMeshProUGUI BañoPrecio;
    /// <summary>
    /// Back-button caption; set in every language case alongside the set labels.
    /// </summary>
    public TextMeshProUGUI Volver;

    /// <summary>
    /// Picks one case by LangIndex and assigns all eleven labels from literals. For example,
    /// LangIndex 1 gives "Kitchen Set" / "150R$" and "Back".
    /// </summary>
    public void GenerateText()
    {
        // Index-to-language mapping, from the inline comments: 0 Spanish, 1 English, 2 Portuguese,
        // 3 Italian, 4 French, 5 German, 6 Russian, 7 Chinese, 8 Japanese, 9 Korean.
        switch (lang.LangIndex)
        {
            case 0:
                //spanish
                CocinaTitulo.text = "Set de Cocina";
                // Prices are literal strings with the R$ suffix, not computed values. Changing a
                // price means editing the same line in all ten cases: kitchen and living room 150,
                // bedroom 120, dining and bathroom 100.
                CocinaPrecio.text = "150R$";
                CuartoTitulo.text = "Set de Cuarto";
                CuartoPrecio.text = "120R$";
                ComedorTitulo.text = "Set de Comedor";
                ComedorPrecio.text = "100R$";
                SalaTitulo.text = "Set de Sala";
                SalaPrecio.text = "150R$";
                BañoTitulo.text = "Set de Baño";
                BañoPrecio.text = "100R$";
                Volver.text = "Volver";
                break; 
            case 1:
                //English
                CocinaTitulo.text = "Kitchen Set";
                CocinaPrecio.text = "150R$";
                CuartoTitulo.text = "Bedroom Set";
                CuartoPrecio.text = "120R$";
                ComedorTitulo.text = "Dining Set";
                ComedorPrecio.text = "100R$";
                SalaTitulo.text = "Living Room Set";
                SalaPrecio.text = "150R$";
                BañoTitulo.text = "Bathroom Set";
                BañoPrecio.text = "100R$";
                Volver.text = "Back";
                break;
            // The Portuguese living-room title omits "de", unlike the other Portuguese titles.
            case 2:
                //portugues
                CocinaTitulo.text = "Conjunto de Cozinha";
                CocinaPrecio.text = "150R$";
                CuartoTitulo.text = "Conjunto de Quarto";
                CuartoPrecio.text = "120R$";
                ComedorTitulo.text = "Conjunto de Jantar";
                ComedorPrecio.text = "100R$";
                SalaTitulo.text = "Conjunto Sala";
                SalaPrecio.text = "150R$";
                BañoTitulo.text = "Conjunto de Banheiro";
                BañoPrecio.text = "100R$";
                Volver.text = "Voltar";
                break;
            
            case 3:
                //italiano
                CocinaTitulo.text = "Set da cucina";
                CocinaPrecio.text = "150R$";
                // The Italian bedroom title has no "Set" word, unlike the other Italian titles.
                CuartoTitulo.text = "Camera da letto";
                CuartoPrecio.text = "120R$";
                ComedorTitulo.text = "Set da pranzo";
                ComedorPrecio.text = "100R$";
                SalaTitulo.text = "Set Soggiorno";
                SalaPrecio.text = "150R$";
                BañoTitulo.text = "Set da bagno";
                BañoPrecio.text = "100R$";
                Volver.text = "Indietro";
                break;
            case 4:
                //frances
                CocinaTitulo.text = "Ensemble de cuisine";
                CocinaPrecio.text = "150R$";
                CuartoTitulo.text = "Ensemble de chambre";
                CuartoPrecio.text = "120R$";
                ComedorTitulo.text = "Ensemble de salle à manger";
                ComedorPrecio.text = "100R$";
                SalaTitulo.text = "Ensemble de salon";
                SalaPrecio.text = "150R$";
                BañoTitulo.text = "Ensemble de salle de bain";
                BañoPrecio.text = "100R$";
                Volver.text = "Retour";
                break;
            case 5:
                //aleman
                CocinaTitulo.text = "Küchenset";
                CocinaPrecio.text = "150R$";
                CuartoTitulo.text = "Schlafzimmer-Set";
                CuartoPrecio.text = "120R$";
                ComedorTitulo.text = "Ess-Set";
                ComedorPrecio.text = "100R$";
                SalaTitulo.text = "Wohnzimmer-Set";
                SalaPrecio.text = "150R$";
                BañoTitulo.text = "Badezimmerset";
                BañoPrecio.text = "100R$";
                Volver.text = "Zurück";
                break;
            case 6:
                //ruso
                CocinaTitulo.text = "Кухонный гарнитур";
                CocinaPrecio.text = "150R$";
                CuartoTitulo.text = "Спальный гарнитур";
                CuartoPrecio.text = "120R$";
                ComedorTitulo.text = "Столовый сервиз";
                ComedorPrecio.text = "100R$";
                SalaTitulo.text = "Набор для гостиной";
                SalaPrecio.text = "150R$";
                BañoTitulo.text = "Набор для ванной";
                BañoPrecio.text = "100R$";
                Volver.text = "Назад";
                break;
            case 7:
                //chino
                CocinaTitulo.text = "厨房套装";
                CocinaPrecio.text = "150R$";
                CuartoTitulo.text = "卧室套装";
                CuartoPrecio.text = "120R$";
                ComedorTitulo.text = "餐饮套装";
                ComedorPrecio.text = "100R$";
                SalaTitulo.text = "客厅套装";
                SalaPrecio.text = "150R$";
                BañoTitulo.text = "浴室套装";
                BañoPrecio.text = "100R$";
                Volver.text = "返回";
                break;
            case 8:
                //japones
                CocinaTitulo.text = "キッチンセット";
                CocinaPrecio.text = "150R$";
                CuartoTitulo.text = "ベッドルームセット";
                CuartoPrecio.text = "120R$";
                ComedorTitulo.text = "ダイニングセット";
                ComedorPrecio.text = "100R$";
                SalaTitulo.text = "リビングルームセット";
                SalaPrecio.text = "150R$";
                BañoTitulo.text = "バスルームセット";
                BañoPrecio.text = "100R$";
                Volver.text = "戻る";
                break;
            case 9:
                //corea
                CocinaTitulo.text = "주방 세트";
                CocinaPrecio.text = "150R$";
                CuartoTitulo.text = "침실 세트";
                CuartoPrecio.text = "120R$";
                ComedorTitulo.text = "다이닝 세트";
                ComedorPrecio.text = "100R$";
                SalaTitulo.text = "거실 세트";
                SalaPrecio.text = "150R$";
                BañoTitulo.text = "욕실 세트";
                BañoPrecio.text = "100R$";
                Volver.text = "뒤로";
                break;
            // Any LangIndex outside 0–9, including negatives, lands here and leaves every label
            // exactly as it was.
            default:
                break;
        }
    }

}
