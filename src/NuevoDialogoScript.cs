/*
 * Picks this object's line for the current language and, on a click, sends it to the shared
 * DialogoScript in a custom color or in white. Interaction also clears the ray's info text and
 * turns the crosshair red. The lang, input and master references come from dialog in Start, so
 * dialog must be assigned.
 */
using UnityEngine;
using TMPro;

public class NuevoDialogoScript : MonoBehaviour
{
    private LangController lang;
    private InputManager input;
    private MasterPlayer master;

    public DialogoScript dialog;
    public bool useCustomColor;

    public Color customColor;

    public string dialogSPA, dialogENG, dialogPOR, dialogITA, dialogFRA, dialogGER, dialogRUS, dialogCHN, dialogJAP, dialogCOR;
    private string thisDialog;

    private string HEX;
    void Start()
    {
        lang = dialog.lang;
        input = dialog.input;
        master = dialog.master;

        HEX = "#FFFFFF";
    }

    public void Interaction()
    {
        master.ray.InfoText.text = "";
        // LangIndex values 0 to 9 map to the ten fields in declaration order. Any other value
        // keeps the previous line; on the first call that line is null, which NewDialog turns into
        // a placeholder.
        switch (lang.LangIndex) 
        {
            case 0:
                thisDialog = dialogSPA;
                break;
            case 1:
                thisDialog = dialogENG;
                break;
            case 2:
                thisDialog = dialogPOR;
                break;
            case 3:
                thisDialog = dialogITA;
                break;
            case 4:
                thisDialog = dialogFRA;
                break;
            case 5:
                thisDialog = dialogGER;
                break;
            case 6:
                thisDialog = dialogRUS;
                break;
            case 7:
                thisDialog = dialogCHN;
                break;
            case 8:
                thisDialog = dialogJAP;
                break;
            case 9:
                thisDialog = dialogCOR;
                break;
        }
        master.ray.CrosshairRojo();
        if (input.clickOnce)
        {
            if (useCustomColor)
            {
                // Drops alpha: red (1,0,0,1) gives "#FF0000".
                string customHex = "#" + ColorUtility.ToHtmlStringRGB(customColor);

                dialog.NewDialog(thisDialog, customHex);
            }
            else
            {   
                dialog.NewDialog(thisDialog, HEX);
            }
        }
    }
}
