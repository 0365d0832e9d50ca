/*
 * Writes the pizzeria menu's labels in the language picked by LangController.LangIndex. The eleven
 * TextMeshPro references and the controller are set from outside, and GenerateText must be called
 * to apply a language; the class has no Unity callback that calls it. One switch case sets every
 * label, so after a matching call the whole menu is in a single language. Prices are the same in
 * every language.
 */
using UnityEngine;
using TMPro;

public class MenuPizzaTexts : MonoBehaviour
{//Referencia a todos los textos del menu de la pizzaria que esten en Language Assets
    /// <summary>
    /// Read at the moment GenerateText runs, so a later language change needs another call.
    /// </summary>
    public LangController lang;
    public TextMeshProUGUI Titulo1;
    public TextMeshProUGUI Titulo2;
    /// <summary>
    /// Name and price labels are paired, with the price label ending in P. PizzaPV and PizzaPVP
    /// hold the small vegetarian pizza, whose names are the longest strings in this file, for
    /// example "Маленькая вегетарианская пицца" in case 6.
    /// </summary>
    public TextMeshProUGUI PizzaG;
    public TextMeshProUGUI PizzaGP;
    public TextMeshProUGUI PizzaP;
    public TextMeshProUGUI PizzaPP;
    public TextMeshProUGUI PizzaPV;
    public TextMeshProUGUI PizzaPVP;
    public TextMeshProUGUI Refresco;
    public TextMeshProUGUI RefrescoP;
    public TextMeshProUGUI Volver;

    /// <summary>
    /// Each case assigns all eleven labels. A LangIndex outside 0 to 9 hits no case, so no label
    /// changes.
    /// </summary>
    public void GenerateText(){ //Idioma seleccionado transcribirlo a los textos mediante .text.
    // Index order matches the bar and variety menus: 0 Spanish, 1 English, 2 Portuguese, 3
    // Italian, 4 French, 5 German, 6 Russian, 7 Chinese, 8 Japanese, 9 Korean.
    switch (lang.LangIndex)
        {
            case 0://Español
                Titulo1.text = "Pizzaria";
                Titulo2.text = "Menu";
                PizzaG.text = "Pizza Grande";
                // Prices repeat in every case: "14R$" for the large pizza, "5R$" for both small
                // pizzas and "2R$" for the soda. A new price must therefore be written in all ten
                // cases.
                PizzaGP.text = "14R$";
                PizzaP.text = "Pizza Pequeña";
                PizzaPP.text = "5R$";
                PizzaPV.text = "Pizza Pequeña Vegetariana";
                PizzaPVP.text = "5R$";
                Refresco.text = "Refresco";
                RefrescoP.text = "2R$";
                Volver.text = "Volver";
                break;
            // Example: LangIndex 1 gives "Large Pizza" at "14R$", "Soda" at "2R$" and "Back" on
            // Volver.
            case 1:
                Titulo1.text = "Pizzaria";
                Titulo2.text = "Menu";
                PizzaG.text = "Large Pizza";
                PizzaGP.text = "14R$";
                PizzaP.text = "Small Pizza";
                PizzaPP.text = "5R$";
                PizzaPV.text = "Small Vegetarian Pizza";
                PizzaPVP.text = "5R$";
                Refresco.text = "Soda";
                RefrescoP.text = "2R$";
                Volver.text = "Back";
                break;
            case 2:
                Titulo1.text = "Pizzaria";
                Titulo2.text = "Menu";
                PizzaG.text = "Pizza Grande";
                PizzaGP.text = "14R$";
                PizzaP.text = "Pizza Pequena";
                PizzaPP.text = "5R$";
                PizzaPV.text = "Pizza Vegetariana Pequena";
                PizzaPVP.text = "5R$";
                Refresco.text = "Refrigerante";
                RefrescoP.text = "2R$";
                Volver.text = "Voltar";
                break;
            case 3: 
                Titulo1.text = "Pizzaria";
                Titulo2.text = "Menu";
                PizzaG.text = "Pizza Grande";
                PizzaGP.text = "14R$";
                PizzaP.text = "Pizzetta";
                PizzaPP.text = "5R$";
                PizzaPV.text = "Pizza vegetariana piccola";
                PizzaPVP.text = "5R$";
                Refresco.text = "Soda";
                RefrescoP.text = "2R$";
                Volver.text = "Indietro";
                break;
            case 4:
                // Titulo1 is "Pizzaria" for indexes 0 to 3 but "Pizzeria" here and at index 5.
                Titulo1.text = "Pizzeria";
                Titulo2.text = "Menu";
                PizzaG.text = "Grande Pizza";
                PizzaGP.text = "14R$";
                PizzaP.text = "Petite Pizza";
                PizzaPP.text = "5R$";
                PizzaPV.text = "Petite Pizza Végétarienne";
                PizzaPVP.text = "5R$";
                Refresco.text = "Soda";
                RefrescoP.text = "2R$";
                Volver.text = "Retour";
                break;
            case 5:
                Titulo1.text = "Pizzeria";
                Titulo2.text = "Menü";
                PizzaG.text = "Große Pizza";
                PizzaGP.text = "14R$";
                PizzaP.text = "Kleine Pizza";
                PizzaPP.text = "5R$";
                PizzaPV.text = "Kleine vegetarische Pizza";
                PizzaPVP.text = "5R$";
                Refresco.text = "Soda";
                RefrescoP.text = "2R$";
                Volver.text = "Zurück";
                break;
            case 6:
                // Cyrillic here, and the CJK and Hangul text below, renders only when the
                // TextMeshPro font asset or a fallback has those glyphs.
                Titulo1.text = "Пиццария";
                Titulo2.text = "Меню";
                PizzaG.text = "Большая пицца";
                PizzaGP.text = "14R$";
                PizzaP.text = "Маленькая пицца";
                PizzaPP.text = "5R$";
                PizzaPV.text = "Маленькая вегетарианская пицца";
                PizzaPVP.text = "5R$";
                Refresco.text = "Содовая";
                RefrescoP.text = "2R$";
                Volver.text = "Назад";
                break;
            case 7:
                Titulo1.text = "比萨店";
                Titulo2.text = "菜单";
                PizzaG.text = "大披萨";
                PizzaGP.text = "14R$";
                PizzaP.text = "小披萨";
                PizzaPP.text = "5R$";
                PizzaPV.text = "小素食披萨";
                PizzaPVP.text = "5R$";
                Refresco.text = "苏打水";
                RefrescoP.text = "2R$";
                Volver.text = "返回";
                break;
            case 8:
                Titulo1.text = "ピザ屋";
                Titulo2.text = "メニュー";
                PizzaG.text = "大きなピザ";
                PizzaGP.text = "14R$";
                PizzaP.text = "小さなピザ";
                PizzaPP.text = "5R$";
                PizzaPV.text = "小さなベジタリアン ピザ";
                PizzaPVP.text = "5R$";
                Refresco.text = "ソーダ";
                RefrescoP.text = "2R$";
                Volver.text = "戻る";
                break;
            case 9:
                // This is the last case. Adding a language means adding a matching case here and
                // in the other two menu scripts, using the same index in all three.
                Titulo1.text = "피자리아";
                Titulo2.text = "메뉴";
                PizzaG.text = "라지 피자";
                PizzaGP.text = "14R$";
                PizzaP.text = "작은 피자";
                PizzaPP.text = "5R$";
                PizzaPV.text = "소형 채식 피자";
                PizzaPVP.text = "5R$";
                Refresco.text = "소다";
                RefrescoP.text = "2R$";
                Volver.text = "뒤로";
                break;
        }
    }
}
