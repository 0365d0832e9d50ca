/*
 * Holds one readable note's picture, page count and page texts in ten languages, and passes them
 * to a NotaController when the player interacts. Interaction first calls GenerateText, which picks
 * the prompt and page texts for the current language. It then shows the prompt through the ray's
 * info text. On a single click it pushes all ten page texts into the controller and calls
 * NuevaNota. Contenido1 to Contenido10 persist between calls, so a page left null in the chosen
 * language keeps whatever an earlier call stored.
 */
using UnityEngine;

public class NotaScript : MonoBehaviour
{
    public MasterPlayer master;
    public InputManager input;
    public LangController lang;


    public NotaController notac;
    /// <summary>
    /// Set to true when the note is opened. Nothing in this class sets it back to false.
    /// </summary>
    public bool Leido;

    public Sprite Imagen;
    /// <summary>
    /// Passed to NuevaNota as the page count, which decides how many of the ten page texts the
    /// reader can reach.
    /// </summary>
    public int Paginas;

    /// <summary>
    /// GenerateText reads each language array at indices 0 to 9, one element per page in page
    /// order.
    /// </summary>
    public string[] Español;
    public string[] Ingles;
    public string[] Portugues;
    public string[] Italiano;
    public string[] Frances;
    public string[] Aleman;
    public string[] Ruso;
    public string[] Chino;
    public string[] Japones;
    public string[] Coreano;

    /// <summary>
    /// Rebuilt on each GenerateText call from the input's generic interact text plus a phrase in
    /// the current language.
    /// </summary>
    string presionaLeer;

    /// <summary>
    /// Page texts for the language last chosen. They keep their values across calls and are
    /// overwritten only by non-null entries.
    /// </summary>
    string Contenido1;
    string Contenido2;
    string Contenido3;
    string Contenido4;
    string Contenido5;
    string Contenido6;
    string Contenido7;
    string Contenido8;
    string Contenido9;
    string Contenido10;

    /// <summary>
    /// Refreshes the language text on every call, so a language change shows up the next time this
    /// runs. The eye crosshair and prompt appear on every call, but the note opens only when
    /// clickOnce is set.
    /// </summary>
    private void Interaction()
    {
        GenerateText();
        master.ray.CrosshairOjo();
        master.ray.InfoText.text = presionaLeer;
        // The texts are delivered before NuevaNota, so they are already in place when the
        // controller's ClickNota shows the first page.
        if(input.clickOnce)
        {
            notac.EntregarContenido1(Contenido1);
            notac.EntregarContenido2(Contenido2);
            notac.EntregarContenido3(Contenido3);
            notac.EntregarContenido4(Contenido4);
            notac.EntregarContenido5(Contenido5);
            notac.EntregarContenido6(Contenido6);
            notac.EntregarContenido7(Contenido7);
            notac.EntregarContenido8(Contenido8);
            notac.EntregarContenido9(Contenido9);
            notac.EntregarContenido10(Contenido10);

            notac.NuevaNota(Imagen, Paginas);
            // After the note opens, the ray is told there is no interaction, and NuevaNota has
            // already turned off its ability to interact.
            master.ray.NoInteraccion();
            Leido = true;
        }
    }

    void GenerateText()
    {
        // Cases 0 to 9 follow the order of the language arrays above, with 0 for Spanish and 9 for
        // Korean. Any other index matches no case and leaves the prompt and pages as they were.
        switch (lang.LangIndex)
        {
            case 0:
                // The phrase is joined to InteractGeneric with no separator, so any space between
                // the key text and the phrase has to come from InteractGeneric.
                presionaLeer = input.InteractGeneric + "para leer esto";
                // A null entry skips its assignment. For example, if Español[3] is null after
                // English was shown, Contenido4 still holds Ingles[3].
                if (Español[0] != null) { Contenido1 = Español[0]; }
                if (Español[1] != null) { Contenido2 = Español[1]; }
                if (Español[2] != null) { Contenido3 = Español[2]; }
                if (Español[3] != null) { Contenido4 = Español[3]; }
                if (Español[4] != null) { Contenido5 = Español[4]; }
                if (Español[5] != null) { Contenido6 = Español[5]; }
                if (Español[6] != null) { Contenido7 = Español[6]; }
                if (Español[7] != null) { Contenido8 = Español[7]; }
                if (Español[8] != null) { Contenido9 = Español[8]; }
                if (Español[9] != null) { Contenido10 = Español[9]; }
                break;
            case 1:
                // Same pattern as the Spanish case: prompt first, then ten null-checked copies
                // into the page fields, now from the English array.
                presionaLeer = input.InteractGeneric + "to read this";
                if (Ingles[0] != null) { Contenido1 = Ingles[0]; }
                if (Ingles[1] != null) { Contenido2 = Ingles[1]; }
                if (Ingles[2] != null) { Contenido3 = Ingles[2]; }
                if (Ingles[3] != null) { Contenido4 = Ingles[3]; }
                if (Ingles[4] != null) { Contenido5 = Ingles[4]; }
                if (Ingles[5] != null) { Contenido6 = Ingles[5]; }
                if (Ingles[6] != null) { Contenido7 = Ingles[6]; }
                if (Ingles[7] != null) { Contenido8 = Ingles[7]; }
                if (Ingles[8] != null) { Contenido9 = Ingles[8]; }
                if (Ingles[9] != null) { Contenido10 = Ingles[9]; }
                break;
            case 2:
                presionaLeer = input.InteractGeneric + "para ler isto";
                if (Portugues[0] != null) { Contenido1 = Portugues[0]; }
                if (Portugues[1] != null) { Contenido2 = Portugues[1]; }
                if (Portugues[2] != null) { Contenido3 = Portugues[2]; }
                if (Portugues[3] != null) { Contenido4 = Portugues[3]; }
                if (Portugues[4] != null) { Contenido5 = Portugues[4]; }
                if (Portugues[5] != null) { Contenido6 = Portugues[5]; }
                if (Portugues[6] != null) { Contenido7 = Portugues[6]; }
                if (Portugues[7] != null) { Contenido8 = Portugues[7]; }
                if (Portugues[8] != null) { Contenido9 = Portugues[8]; }
                if (Portugues[9] != null) { Contenido10 = Portugues[9]; }
                break;
            case 3:
                presionaLeer = input.InteractGeneric + "per leggere questo";
                if (Italiano[0] != null) { Contenido1 = Italiano[0]; }
                if (Italiano[1] != null) { Contenido2 = Italiano[1]; }
                if (Italiano[2] != null) { Contenido3 = Italiano[2]; }
                if (Italiano[3] != null) { Contenido4 = Italiano[3]; }
                if (Italiano[4] != null) { Contenido5 = Italiano[4]; }
                if (Italiano[5] != null) { Contenido6 = Italiano[5]; }
                if (Italiano[6] != null) { Contenido7 = Italiano[6]; }
                if (Italiano[7] != null) { Contenido8 = Italiano[7]; }
                if (Italiano[8] != null) { Contenido9 = Italiano[8]; }
                if (Italiano[9] != null) { Contenido10 = Italiano[9]; }
                break;
            case 4:
                presionaLeer = input.InteractGeneric + "pour lire ceci";
                if (Frances[0] != null) { Contenido1 = Frances[0]; }
                if (Frances[1] != null) { Contenido2 = Frances[1]; }
                if (Frances[2] != null) { Contenido3 = Frances[2]; }
                if (Frances[3] != null) { Contenido4 = Frances[3]; }
                if (Frances[4] != null) { Contenido5 = Frances[4]; }
                if (Frances[5] != null) { Contenido6 = Frances[5]; }
                if (Frances[6] != null) { Contenido7 = Frances[6]; }
                if (Frances[7] != null) { Contenido8 = Frances[7]; }
                if (Frances[8] != null) { Contenido9 = Frances[8]; }
                if (Frances[9] != null) { Contenido10 = Frances[9]; }
                break;
            case 5:
                presionaLeer = input.InteractGeneric + "um dies zu lesen";
                if (Aleman[0] != null) { Contenido1 = Aleman[0]; }
                if (Aleman[1] != null) { Contenido2 = Aleman[1]; }
                if (Aleman[2] != null) { Contenido3 = Aleman[2]; }
                if (Aleman[3] != null) { Contenido4 = Aleman[3]; }
                if (Aleman[4] != null) { Contenido5 = Aleman[4]; }
                if (Aleman[5] != null) { Contenido6 = Aleman[5]; }
                if (Aleman[6] != null) { Contenido7 = Aleman[6]; }
                if (Aleman[7] != null) { Contenido8 = Aleman[7]; }
                if (Aleman[8] != null) { Contenido9 = Aleman[8]; }
                if (Aleman[9] != null) { Contenido10 = Aleman[9]; }
                break;
            case 6:
                // The Russian, Chinese, Japanese and Korean prompts follow the same joining rule,
                // so their spacing also depends on InteractGeneric.
                presionaLeer = input.InteractGeneric + "чтобы прочитать это";
                if (Ruso[0] != null) { Contenido1 = Ruso[0]; }
                if (Ruso[1] != null) { Contenido2 = Ruso[1]; }
                if (Ruso[2] != null) { Contenido3 = Ruso[2]; }
                if (Ruso[3] != null) { Contenido4 = Ruso[3]; }
                if (Ruso[4] != null) { Contenido5 = Ruso[4]; }
                if (Ruso[5] != null) { Contenido6 = Ruso[5]; }
                if (Ruso[6] != null) { Contenido7 = Ruso[6]; }
                if (Ruso[7] != null) { Contenido8 = Ruso[7]; }
                if (Ruso[8] != null) { Contenido9 = Ruso[8]; }
                if (Ruso[9] != null) { Contenido10 = Ruso[9]; }
                break;
            case 7:
                presionaLeer = input.InteractGeneric + "读这个";
                if (Chino[0] != null) { Contenido1 = Chino[0]; }
                if (Chino[1] != null) { Contenido2 = Chino[1]; }
                if (Chino[2] != null) { Contenido3 = Chino[2]; }
                if (Chino[3] != null) { Contenido4 = Chino[3]; }
                if (Chino[4] != null) { Contenido5 = Chino[4]; }
                if (Chino[5] != null) { Contenido6 = Chino[5]; }
                if (Chino[6] != null) { Contenido7 = Chino[6]; }
                if (Chino[7] != null) { Contenido8 = Chino[7]; }
                if (Chino[8] != null) { Contenido9 = Chino[8]; }
                if (Chino[9] != null) { Contenido10 = Chino[9]; }
                break;
            case 8:
                presionaLeer = input.InteractGeneric + "これを読む";
                if (Japones[0] != null) { Contenido1 = Japones[0]; }
                if (Japones[1] != null) { Contenido2 = Japones[1]; }
                if (Japones[2] != null) { Contenido3 = Japones[2]; }
                if (Japones[3] != null) { Contenido4 = Japones[3]; }
                if (Japones[4] != null) { Contenido5 = Japones[4]; }
                if (Japones[5] != null) { Contenido6 = Japones[5]; }
                if (Japones[6] != null) { Contenido7 = Japones[6]; }
                if (Japones[7] != null) { Contenido8 = Japones[7]; }
                if (Japones[8] != null) { Contenido9 = Japones[8]; }
                if (Japones[9] != null) { Contenido10 = Japones[9]; }
                break;
            case 9:
                presionaLeer = input.InteractGeneric + "이것을 읽으려면";
                if (Coreano[0] != null) { Contenido1 = Coreano[0]; }
                if (Coreano[1] != null) { Contenido2 = Coreano[1]; }
                if (Coreano[2] != null) { Contenido3 = Coreano[2]; }
                if (Coreano[3] != null) { Contenido4 = Coreano[3]; }
                if (Coreano[4] != null) { Contenido5 = Coreano[4]; }
                if (Coreano[5] != null) { Contenido6 = Coreano[5]; }
                if (Coreano[6] != null) { Contenido7 = Coreano[6]; }
                if (Coreano[7] != null) { Contenido8 = Coreano[7]; }
                if (Coreano[8] != null) { Contenido9 = Coreano[8]; }
                // Elements past index 9 in any language array are never read, so a note can carry
                // at most ten pages of text.
                if (Coreano[9] != null) { Contenido10 = Coreano[9]; }
                break;
        }
    }
}
