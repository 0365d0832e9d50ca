/*
 * Fills the bar menu's TextMeshPro labels with the wording for the language chosen in a
 * LangController. Callers set the eleven label references and the controller, then call
 * GenerateText whenever the language should be shown. Nothing in this class calls it, so the
 * labels keep their scene text until then. The method reads LangIndex once and a single switch
 * case writes every label, so one call leaves the whole menu in one language.
 */
using UnityEngine;
using TMPro;

public class MenuBarTexts : MonoBehaviour
{ //Referencia a todos los textos del menu del bar que esten en Language Assets
    /// <summary>
    /// Source of LangIndex. It is read only inside GenerateText, so changing the language shows
    /// nothing here until GenerateText is called again.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// The two title lines get the same two strings for indexes 0 to 4, and translated titles for
    /// the other indexes.
    /// </summary>
    public TextMeshProUGUI Titulo1;
    public TextMeshProUGUI Titulo2;
    /// <summary>
    /// Items come in pairs: a name label and a price label ending in P, such as CerveG and CerveGP.
    /// </summary>
    public TextMeshProUGUI CerveG;
    /// <summary>
    /// Prices are the same strings in every case, so changing a price means editing all ten cases;
    /// the large beer's "4R$", for example, appears ten times.
    /// </summary>
    public TextMeshProUGUI CerveGP;
    public TextMeshProUGUI CerveP;
    public TextMeshProUGUI CervePP;
    public TextMeshProUGUI Vino;
    public TextMeshProUGUI VinoP;
    public TextMeshProUGUI Whisky;
    public TextMeshProUGUI WhiskyP;
    /// <summary>
    /// Receives the word for leaving the menu, for example "Back" at index 1.
    /// </summary>
    public TextMeshProUGUI Volver;
    public void GenerateText()
    {   //Idioma seleccionado transcribirlo a los textos mediante .text.
        // Cases run 0 to 9 in the order Spanish, English, Portuguese, Italian, French, German,
        // Russian, Chinese, Japanese, Korean, the same order the other menu scripts use. A
        // LangIndex outside that range matches no case and leaves all labels as they were.
        switch (lang.LangIndex)
        {
            case 0:
                Titulo1.text = "Vice Club";
                Titulo2.text = "Menu";
                CerveG.text = "Cerveza Grande";
                CerveGP.text = "4R$";
                CerveP.text = "Cerveza Pequeña";
                CervePP.text = "2R$";
                Vino.text = "Vino Tinto";
                VinoP.text = "5R$";
                Whisky.text = "Whisky";
                WhiskyP.text = "8R$";
                Volver.text = "Volver";
                break;
            // Example: with LangIndex 1 this case runs, so CerveG shows "Big Beer" next to "4R$"
            // and Volver shows "Back".
            case 1:
                Titulo1.text = "Vice Club";
                Titulo2.text = "Menu";
                CerveG.text = "Big Beer";
                CerveGP.text = "4R$";
                CerveP.text = "Small Beer";
                CervePP.text = "2R$";
                Vino.text = "Red Wine";
                VinoP.text = "5R$";
                Whisky.text = "Whiskey";
                WhiskyP.text = "8R$";
                Volver.text = "Back";
                break;
            case 2:
                Titulo1.text = "Vice Club";
                Titulo2.text = "Menu";
                CerveG.text = "Cerveja Grande";
                CerveGP.text = "4R$";
                CerveP.text = "Cerveja Pequena";
                CervePP.text = "2R$";
                Vino.text = "Vinho Tinto";
                VinoP.text = "5R$";
                Whisky.text = "Uísque";
                WhiskyP.text = "8R$";
                Volver.text = "Voltar";
                break;
            case 3:
                Titulo1.text = "Vice Club";
                Titulo2.text = "Menu";
                CerveG.text = "Grande birra";
                CerveGP.text = "4R$";
                CerveP.text = "Birra piccola";
                CervePP.text = "2R$";
                Vino.text = "Vino Rosso";
                VinoP.text = "5R$";
                Whisky.text = "Whisky";
                WhiskyP.text = "8R$";
                Volver.text = "Indietro";
                break;
            case 4:
                Titulo1.text = "Vice Club";
                Titulo2.text = "Menu";
                CerveG.text = "Grande Bière";
                CerveGP.text = "4R$";
                CerveP.text = "Petite bière";
                CervePP.text = "2R$";
                Vino.text = "Vin rouge";
                VinoP.text = "5R$";
                Whisky.text = "Whisky";
                WhiskyP.text = "8R$";
                Volver.text = "Retour";
                break;
            case 5:
                // From this case on, the titles are translated too, unlike cases 0 to 4, which
                // share one title pair.
                Titulo1.text = "Vice-Club";
                Titulo2.text = "Menü";
                CerveG.text = "Großes Bier";
                CerveGP.text = "4R$";
                CerveP.text = "Kleines Bier";
                CervePP.text = "2R$";
                Vino.text = "Rotwein";
                VinoP.text = "5R$";
                Whisky.text = "Whiskey";
                WhiskyP.text = "8R$";
                Volver.text = "Zurück";
                break;
            case 6:
                // Cyrillic here, and the CJK and Hangul text in later cases, shows only if the
                // TextMeshPro font asset or its fallbacks hold those glyphs.
                Titulo1.text = "Вице-клуб";
                Titulo2.text = "Меню";
                CerveG.text = "Большое пиво";
                CerveGP.text = "4R$";
                CerveP.text = "Маленькое пиво";
                CervePP.text = "2R$";
                Vino.text = "Красное вино";
                VinoP.text = "5R$";
                Whisky.text = "Виски";
                WhiskyP.text = "8R$";
                Volver.text = "Назад";
                break;
            case 7:
                Titulo1.text = "副俱乐部";
                Titulo2.text = "菜单";
                CerveG.text = "大啤酒";
                CerveGP.text = "4R$";
                CerveP.text = "小啤酒";
                CervePP.text = "2R$";
                Vino.text = "红酒";
                VinoP.text = "5R$";
                Whisky.text = "威士忌";
                WhiskyP.text = "8R$";
                Volver.text = "返回";
                break;
            case 8:
                Titulo1.text = "副クラブ";
                Titulo2.text = "メニュー";
                CerveG.text = "大きなビール";
                CerveGP.text = "4R$";
                CerveP.text = "小さなビール";
                CervePP.text = "2R$";
                Vino.text = "赤ワイン";
                VinoP.text = "5R$";
                Whisky.text = "ウィスキー";
                WhiskyP.text = "8R$";
                Volver.text = "戻る";
                break;
            case 9:
                Titulo1.text = "부회장";
                Titulo2.text = "메뉴";
                CerveG.text = "큰 맥주";
                CerveGP.text = "4R$";
                CerveP.text = "작은 맥주";
                CervePP.text = "2R$";
                Vino.text = "적포도주";
                VinoP.text = "5R$";
                Whisky.text = "위스키";
                WhiskyP.text = "8R$";
                Volver.text = "뒤로";
                break;
        }
    }
}
