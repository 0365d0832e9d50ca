/*
 * Shows a per-language dialog line through dialog.NewDialog when Interaction runs while
 * objScript.input.clickOnce is true. GenerateText picks one of the ten Inspector strings by
 * objScript.lang.LangIndex on each interaction, so a language change applies to the next one.
 */
using UnityEngine;

public class ObjDialogScript : MonoBehaviour
{
    ObjetoScript objScript;

    public DialogoScript dialog;
    public bool doOnce;

    public string DialogSPA;
    public string DialogENG;
    public string DialogPOR;
    public string DialogITA;
    public string DialogFRA;
    public string DialogGER;
    public string DialogRUS;
    public string DialogCHN;
    public string DialogJAP;
    public string DialogCOR;

    string finalDialogo;

    void Start()
    {
        objScript = gameObject.GetComponent<ObjetoScript>();
    }

    void Interaction()
    {
        if (objScript.input.clickOnce)
        {            
            GenerateText();
            // The text is sent in white, #FFFFFF, and doOnce is set only when the dialog is shown.
            dialog.NewDialog(finalDialogo, "#FFFFFF");
            doOnce = true;
        }
    }

    void GenerateText()
    {
        // An index outside 0 to 9 keeps the previous finalDialogo, which is null before any match.
        switch (objScript.lang.LangIndex)
        {
            case 0://ESPAÑOL
                finalDialogo = DialogSPA;
                break;
            case 1://ENGLISH
                finalDialogo = DialogENG;
                break;
            case 2://PORTUGUES
                finalDialogo = DialogPOR;
                break;
            case 3://ITALIANO
                finalDialogo = DialogITA;
                break;
            case 4://FRANCES
                finalDialogo = DialogFRA;
                break;
            case 5://ALEMAN
                finalDialogo = DialogGER;
                break;
            case 6://RUSO
                finalDialogo = DialogRUS;
                break;
            case 7://CHINO
                finalDialogo = DialogCHN;
                break;
            case 8://JAPONES
                finalDialogo = DialogJAP;
                break;
            case 9://COREANO
                finalDialogo = DialogCOR;
                break;
        }
    }
}
