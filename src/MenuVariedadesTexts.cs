/*
 * Sets the variety shop menu's labels to the language selected by LangController.LangIndex.
 * GenerateText is the only method and runs only when called from outside. It reads the index once
 * and lets one switch case fill all eleven TextMeshPro references, which must already be assigned.
 * Prices stay the same strings in every language, so only the titles, item names and back label
 * change between cases.
 */
using UnityEngine;
using TMPro;


public class MenuVariedadesTexts : MonoBehaviour
{//Referencia a todos los textos del menu de variedades que esten en Language Assets
    /// <summary>
    /// Only read inside GenerateText, so the labels follow the controller only as often as the
    /// method is called.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// These field names start lower-case, unlike the title fields of the bar and pizza menus.
    /// Unity serializes fields by name, so renaming them would drop the references set in the
    /// scene.
    /// </summary>
    public TextMeshProUGUI titulo1;
    public TextMeshProUGUI titulo2;
    /// <summary>
    /// Item name and price come in pairs, with the price label ending in P, for example Linterna
    /// and LinternaP.
    /// </summary>
    public TextMeshProUGUI Linterna;
    public TextMeshProUGUI LinternaP;
    public TextMeshProUGUI Alicate;
    public TextMeshProUGUI AlicateP;
    public TextMeshProUGUI Pala;
    public TextMeshProUGUI PalaP;
    /// <summary>
    /// Binocu holds the binoculars label; its price, "25R$", is the highest on this menu.
    /// </summary>
    public TextMeshProUGUI Binocu;
    public TextMeshProUGUI BinocuP;
    public TextMeshProUGUI Volver;

    public void GenerateText()
    {   //Idioma seleccionado transcribirlo a los textos mediante .text.
        // Cases 0 to 9 follow the language order of the other two menus. Any other index selects
        // nothing and leaves every label unchanged.
        switch (lang.LangIndex)
        {
            case 0:
                titulo1.text = "Acreano";
                titulo2.text = "Variedades";
                Linterna.text = "Linterna";
                // Prices in this menu are "15R$", "20R$", "22R$" and "25R$". Each is repeated in
                // all ten cases, so one price change touches ten lines.
                LinternaP.text = "15R$";
                Alicate.text = "Alicate";
                AlicateP.text = "20R$";
                Pala.text = "Pala";
                PalaP.text = "22R$";
                Binocu.text = "Binoculares";
                BinocuP.text = "25R$";
                Volver.text = "Volver";
                break;
            // Example: LangIndex 1 shows "Varieties", "Flashlight" at "15R$", "Shovel" at "22R$"
            // and "Back".
            case 1:
                titulo1.text = "Acreano";
                titulo2.text = "Varieties";
                Linterna.text = "Flashlight";
                LinternaP.text = "15R$";
                Alicate.text = "Pliers";
                AlicateP.text = "20R$";
                Pala.text = "Shovel";
                PalaP.text = "22R$";
                Binocu.text = "Binoculars";
                BinocuP.text = "25R$";
                Volver.text = "Back";
                break;
            case 2: //Portugues
                titulo1.text = "Acreano";
                titulo2.text = "Variedades";
                Linterna.text = "Lanterna";
                LinternaP.text = "15R$";
                Alicate.text = "Alicate";
                AlicateP.text = "20R$";
                Pala.text = "Pá";
                PalaP.text = "22R$";
                Binocu.text = "Binóculos";
                BinocuP.text = "25R$";
                Volver.text = "Voltar";
                break;
            case 3: //Italiano
                titulo1.text = "Acreano";
                titulo2.text = "Varietà";
                Linterna.text = "Torcia";
                LinternaP.text = "15R$";
                Alicate.text = "Pinze";
                AlicateP.text = "20R$";
                Pala.text = "Pala";
                PalaP.text = "22R$";
                Binocu.text = "Binocolo";
                BinocuP.text = "25R$";
                Volver.text = "Indietro";
                break;
            case 4: //Frances
                titulo1.text = "Acreano";
                titulo2.text = "Variétés";
                Linterna.text = "Lampe de poche";
                LinternaP.text = "15R$";
                Alicate.text = "Pinces";
                AlicateP.text = "20R$";
                Pala.text = "Pelle";
                PalaP.text = "22R$";
                Binocu.text = "Jumelles";
                BinocuP.text = "25R$";
                Volver.text = "Retour";
                break;
            case 5: //Aleman
                titulo1.text = "Acreano";
                titulo2.text = "Sorten";
                Linterna.text = "Taschenlampe";
                LinternaP.text = "15R$";
                Alicate.text = "Zange";
                AlicateP.text = "20R$";
                Pala.text = "Schaufel";
                PalaP.text = "22R$";
                Binocu.text = "Fernglas";
                BinocuP.text = "25R$";
                Volver.text = "Zurück";
                break;
            case 6://Ruso
                // The shop name is transliterated for Russian, Japanese and Korean, while Chinese
                // at index 7 keeps the Latin form.
                titulo1.text = "Акреано";
                titulo2.text = "Разновидности";
                Linterna.text = "Фонарик";
                LinternaP.text = "15R$";
                Alicate.text = "Плоскогубцы";
                AlicateP.text = "20R$";
                Pala.text = "Лопата";
                PalaP.text = "22R$";
                Binocu.text = "Бинокль";
                BinocuP.text = "25R$";
                Volver.text = "Назад";
                break;
            case 7://Chino
                titulo1.text = "Acreano";
                titulo2.text = "品种";
                Linterna.text = "手电筒";
                LinternaP.text = "15R$";
                Alicate.text = "钳子";
                AlicateP.text = "20R$";
                Pala.text = "铲子";
                PalaP.text = "22R$";
                Binocu.text = "双筒望远镜";
                BinocuP.text = "25R$";
                Volver.text = "返回";
                break;
            case 8:
                titulo1.text = "アクレアーノ";
                titulo2.text = "品種";
                Linterna.text = "懐中電灯";
                LinternaP.text = "15R$";
                Alicate.text = "ペンチ";
                AlicateP.text = "20R$";
                Pala.text = "シャベル";
                PalaP.text = "22R$";
                Binocu.text = "双眼鏡";
                BinocuP.text = "25R$";
                Volver.text = "戻る";
                break;
            case 9://Coreano
                // Hangul, like the Cyrillic and CJK strings above, appears only if the TextMeshPro
                // font asset or its fallbacks contain the glyphs.
                titulo1.text = "아크레아노";
                titulo2.text = "품종";
                Linterna.text = "손전등";
                LinternaP.text = "15R$";
                Alicate.text = "펜치";
                AlicateP.text = "20R$";
                Pala.text = "삽";
                PalaP.text = "22R$";
                Binocu.text = "쌍안경";
                BinocuP.text = "25R$";
                // This is the last assignment of the last case; after any matching case, all
                // eleven labels hold one language.
                Volver.text = "뒤로";
                break;
        }
    }
}
