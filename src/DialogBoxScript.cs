/*
 * Shows a one-time line of dialogue when the player enters this trigger. The line is chosen from
 * ten inspector strings by lang.LangIndex and handed to dialog.NewDialog in white.
 */
using UnityEngine;

public class DialogBoxScript : MonoBehaviour
{
    public LangController lang;
    public DialogoScript dialog;
    /// <summary>
    /// Public, so it can be preset in the inspector; once true the trigger stays silent, and
    /// nothing here resets it.
    /// </summary>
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

    private void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Player"))
        {
            if (doOnce == false)
            {
                GenerateText();
                // GenerateText must run first, because it fills finalDialogo, which is passed on
                // as is.
                dialog.NewDialog(finalDialogo, "#FFFFFF");
                doOnce = true;
            }
        }
    }

    string finalDialogo;

    /// <summary>
    /// Maps LangIndex 0 to 9 onto the text fields in declaration order; any other index leaves
    /// finalDialogo unchanged, which is null on a first trigger.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                finalDialogo = DialogSPA;
            break;
            case 1:
                finalDialogo = DialogENG;
            break;
            case 2:
                finalDialogo = DialogPOR;
            break;
            case 3:
                finalDialogo = DialogITA;
            break;
            case 4:
                finalDialogo = DialogFRA;
            break;
            case 5:
                finalDialogo = DialogGER;
            break;
            case 6:
                finalDialogo = DialogRUS;
            break;
            case 7:
                finalDialogo = DialogCHN;
            break;
            case 8:
                finalDialogo = DialogJAP;
            break;
            case 9:
                finalDialogo = DialogCOR;
            break;
        }
    }
}
