/*
 * Localizes the labels of an Asian-food restaurant menu: eight dishes with their prices, a
 * two-part heading and a back button, in one of ten languages. GenerateText reads LangIndex from
 * the assigned LangController and writes one fixed group of string literals into the TextMeshPro
 * labels set in the Inspector. Only dish names, headings and the back caption vary by language;
 * each dish's price string is the same across all cases. Nothing in the class triggers
 * GenerateText, so the labels keep their scene text until a caller runs it. An index outside 0–9
 * changes nothing.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Stateless apart from Inspector references; each GenerateText call overwrites all nineteen labels
/// for the chosen language.
/// </summary>
public class MenuAsiaTexts : MonoBehaviour
{
    /// <summary>
    /// Read once per GenerateText call through LangIndex. If it is unassigned, the call throws
    /// before any label changes.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Titulo1 and Titulo2 form the menu heading: a place name and the word for menu.
    /// </summary>
    public TextMeshProUGUI Titulo1;
    public TextMeshProUGUI Titulo2;
    public TextMeshProUGUI Volver;
    /// <summary>
    /// Dish-name labels; each has a matching price label with a trailing P further down. Every one
    /// must be assigned, since a missing reference throws mid-case and leaves the menu partly in
    /// the new language.
    /// </summary>
    public TextMeshProUGUI ChowMein;
    public TextMeshProUGUI ArrozChino;
    public TextMeshProUGUI Ramen;
    public TextMeshProUGUI Sushi;
    public TextMeshProUGUI Kimchi;
    public TextMeshProUGUI Bugolgi;
    public TextMeshProUGUI Pho;
    public TextMeshProUGUI Buncha;
    /// <summary>
    /// Price labels for the dishes above, paired by name (ChowMein with ChowMeinP, and so on).
    /// </summary>
    public TextMeshProUGUI ChowMeinP;
    public TextMeshProUGUI ArrozChinoP;
    public TextMeshProUGUI RamenP;
    public TextMeshProUGUI SushiP;
    public TextMeshProUGUI KimchiP;
    public TextMeshProUGUI BugolgiP;
    public TextMeshProUGUI PhoP;
    public TextMeshProUGUI BunchaP;
    /// <summary>
    /// Chooses one case by LangIndex and assigns dish names, prices, headings and the back caption
    /// from literals. For example, LangIndex 5 gives "Japanische Ramen" / "5R$", the heading
    /// "Liaodong" / "Menü", and "Zurück".
    /// </summary>
    public void GenerateText()
    {
        {
            // Same index order as the other menu scripts' comments: 0 Spanish, 1 English, 2
            // Portuguese, 3 Italian, 4 French, 5 German, 6 Russian, 7 Chinese, 8 Japanese, 9
            // Korean.
            switch (lang.LangIndex)
            {
                case 0:
                    //spanish
                    ChowMein.text = "Chow Mein Chino";
                    // Prices are fixed strings repeated in every case: chow mein 5, fried rice 4,
                    // ramen 5, sushi 7, kimchi 5, and bugolgi, pho and buncha 6 each. Changing one
                    // means editing it in all ten cases.
                    ChowMeinP.text = "5R$";
                    ArrozChino.text = "Arroz Frito Chino";
                    ArrozChinoP.text = "4R$";
                    Ramen.text = "Ramen Japones";
                    RamenP.text = "5R$";
                    Sushi.text= "Sushi Japones";
                    SushiP.text = "7R$";
                    Kimchi.text ="Kimchi Coreano";
                    KimchiP.text = "5R$";
                    Bugolgi.text = "Bugolgi Coreano";
                    BugolgiP.text = "6R$";
                    Pho.text= "Pho Vietnamita";
                    PhoP.text = "6R$";
                    Buncha.text= "Buncha Vietnamita";
                    BunchaP.text = "6R$";
                    // Cases 0–5 keep the place name in Latin script; cases 6–9 write it in their
                    // own script.
                    Titulo1.text = "Liaodong";
                    Titulo2.text = "Menu";
                    Volver.text = "Volver";
                    break;
                // English case; the heading strings are identical to the Spanish ones, so only
                // dish names and the back caption differ.
                case 1:
                    //English
                    ChowMein.text = "Chinese Chow Mein";
                    ChowMeinP.text = "5R$";
                    ArrozChino.text = "Chinese Fried Rice";
                    ArrozChinoP.text = "4R$";
                    Ramen.text = "Japanese Ramen";
                    RamenP.text = "5R$";
                    Sushi.text= "Japanese Sushi";
                    SushiP.text = "7R$";
                    Kimchi.text ="Korean Kimchi";
                    KimchiP.text = "5R$";
                    Bugolgi.text = "Korean Bugolgi";
                    BugolgiP.text = "6R$";
                    Pho.text= "Vietnamese Pho";
                    PhoP.text = "6R$";
                    Buncha.text= "Vietnamese Buncha";
                    BunchaP.text = "6R$";
                    Titulo1.text = "Liaodong";
                    Titulo2.text = "Menu";
                    Volver.text = "Back";
                    break;
                // Portuguese case; the headings stay "Liaodong" / "Menu" as in cases 0–3.
                case 2:
                    //portugues
                    ChowMein.text = "Chow Mein Chinês";
                    ChowMeinP.text = "5R$";
                    ArrozChino.text = "Arroz Frito Chinês";
                    ArrozChinoP.text = "4R$";
                    Ramen.text = "Ramen Japonês";
                    RamenP.text = "5R$";
                    Sushi.text= "Sushi Japonês";
                    SushiP.text = "7R$";
                    Kimchi.text ="Kimchi coreano";
                    KimchiP.text = "5R$";
                    Bugolgi.text = "Bugolgi coreano";
                    BugolgiP.text = "6R$";
                    Pho.text= "Pho vietnamita";
                    PhoP.text = "6R$";
                    Buncha.text= "Bancha Vietnamita";
                    BunchaP.text = "6R$";
                    Titulo1.text = "Liaodong";
                    Titulo2.text = "Menu";
                    Volver.text = "Voltar";
                    break;
                // Italian case; the kimchi and bugolgi names here match the Portuguese strings
                // exactly.
                case 3:
                    //italiano
                    ChowMein.text = "Chow Mein cinese";
                    ChowMeinP.text = "5R$";
                    ArrozChino.text = "Riso fritto cinese";
                    ArrozChinoP.text = "4R$";
                    Ramen.text = "Ramen giapponese";
                    RamenP.text = "5R$";
                    Sushi.text= "Sushi giapponese";
                    SushiP.text = "7R$";
                    Kimchi.text ="Kimchi coreano";
                    KimchiP.text = "5R$";
                    Bugolgi.text = "Bugolgi coreano";
                    BugolgiP.text = "6R$";
                    Pho.text= "Pho vietnamita";
                    PhoP.text = "6R$";
                    Buncha.text= "Buncha vietnamita";
                    BunchaP.text = "6R$";
                    Titulo1.text = "Liaodong";
                    Titulo2.text = "Menu";
                    Volver.text = "Indietro";
                    break;
                // French case; the heading is still "Menu", unchanged from Spanish.
                case 4:
                    //frances
                    ChowMein.text = "Chow Mein chinois";
                    ChowMeinP.text = "5R$";
                    ArrozChino.text = "Riz frit chinois";
                    ArrozChinoP.text = "4R$";
                    Ramen.text = "Ramen japonais";
                    RamenP.text = "5R$";
                    Sushi.text= "Sushi japonais";
                    SushiP.text = "7R$";
                    Kimchi.text ="Kimchi coréen";
                    KimchiP.text = "5R$";
                    Bugolgi.text = "Coréen Bugolgi";
                    BugolgiP.text = "6R$";
                    Pho.text= "Pho vietnamien";
                    PhoP.text = "6R$";
                    Buncha.text= "Buncha vietnamien";
                    BunchaP.text = "6R$";
                    Titulo1.text = "Liaodong";
                    Titulo2.text = "Menu";
                    Volver.text = "Retour";
                    break;
                // German case is the first one whose Titulo2 differs from "Menu", gaining an
                // umlaut.
                case 5:
                    //aleman
                    ChowMein.text = "Chinesisches Chow Mein";
                    ChowMeinP.text = "5R$";
                    ArrozChino.text = "Chinesischer gebratener Reis";
                    ArrozChinoP.text = "4R$";
                    Ramen.text = "Japanische Ramen";
                    RamenP.text = "5R$";
                    Sushi.text= "Japanisches Sushi";
                    SushiP.text = "7R$";
                    Kimchi.text ="Koreanisches Kimchi";
                    KimchiP.text = "5R$";
                    Bugolgi.text = "Koreanischer Bugolgi";
                    BugolgiP.text = "6R$";
                    Pho.text= "Vietnamesisches Pho";
                    PhoP.text = "6R$";
                    Buncha.text= "Vietnamesischer Buncha";
                    BunchaP.text = "6R$";
                    Titulo1.text = "Liaodong";
                    Titulo2.text = "Menü";
                    Volver.text = "Zurück";
                    break;
                case 6:
                    //ruso
                    ChowMein.text = "Китайский чау-мейн";
                    ChowMeinP.text = "5R$";
                    ArrozChino.text = "Жареный рис по-китайски";
                    ArrozChinoP.text = "4R$";
                    Ramen.text = "Японский рамен";
                    RamenP.text = "5R$";
                    Sushi.text= "Японские суши";
                    SushiP.text = "7R$";
                    Kimchi.text ="Кимчи по-корейски";
                    KimchiP.text = "5R$";
                    // This Russian dish label mixes a Cyrillic adjective with the Latin-script
                    // name, so both scripts must be covered by the font.
                    Bugolgi.text = "Корейский Bugolgi";
                    BugolgiP.text = "6R$";
                    Pho.text= "Вьетнамский Фо";
                    PhoP.text = "6R$";
                    Buncha.text= "Вьетнамская банча";
                    BunchaP.text = "6R$";
                    Titulo1.text = "Ляодун";
                    Titulo2.text = "Меню";
                    Volver.text = "Назад";
                    break;
                case 7:
                    //chino
                    ChowMein.text = "中国炒面";
                    ChowMeinP.text = "5R$";
                    ArrozChino.text = "中国炒饭";
                    ArrozChinoP.text = "4R$";
                    Ramen.text = "日式拉面";
                    RamenP.text = "5R$";
                    Sushi.text= "日本寿司";
                    SushiP.text = "7R$";
                    Kimchi.text ="韩国泡菜";
                    KimchiP.text = "5R$";
                    // As in the Russian case, this label combines native script with the
                    // Latin-script dish name.
                    Bugolgi.text = "韩国Bugolgi";
                    BugolgiP.text = "6R$";
                    Pho.text= "越南河粉";
                    PhoP.text = "6R$";
                    Buncha.text= "越南Buncha";
                    BunchaP.text = "6R$";
                    Titulo1.text = "辽东";
                    Titulo2.text = "菜单";
                    Volver.text = "返回";
                    break;
                case 8:
                    //japones
                    ChowMein.text = "中国の焼きそば";
                    ChowMeinP.text = "5R$";
                    ArrozChino.text = "中華チャーハン";
                    ArrozChinoP.text = "4R$";
                    Ramen.text = "日本のラーメン";
                    RamenP.text = "5R$";
                    Sushi.text= "日本の寿司";
                    SushiP.text = "7R$";
                    Kimchi.text ="韓国キムチ";
                    KimchiP.text = "5R$";
                    Bugolgi.text = "韓国のプゴルギ";
                    BugolgiP.text = "6R$";
                    Pho.text= "ベトナムのフォー";
                    PhoP.text = "6R$";
                    Buncha.text= "ベトナムのブンチャ";
                    BunchaP.text = "6R$";
                    Titulo1.text = "遼東";
                    Titulo2.text = "メニュー";
                    Volver.text = "戻る";
                    break;
                case 9:
                    //corea
                    ChowMein.text = "중국식 차우멘";
                    ChowMeinP.text = "5R$";
                    ArrozChino.text = "중국식 볶음밥";
                    ArrozChinoP.text = "4R$";
                    Ramen.text = "일본 라면";
                    RamenP.text = "5R$";
                    Sushi.text= "일본 스시";
                    SushiP.text = "7R$";
                    Kimchi.text ="한국 김치";
                    KimchiP.text = "5R$";
                    Bugolgi.text = "한국 부골기";
                    BugolgiP.text = "6R$";
                    Pho.text= "베트남 쌀국수";
                    PhoP.text = "6R$";
                    Buncha.text= "베트남 분차";
                    BunchaP.text = "6R$";
                    Titulo1.text = "요동";
                    Titulo2.text = "메뉴";
                    Volver.text = "뒤로";
                    break;
                // Reached for any LangIndex below 0 or above 9; no label is touched, so the
                // previous language's text stays on screen.
                default:
                    break;
            }
        }
    }
}
