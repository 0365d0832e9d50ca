/*
 * Builds a score panel in one TextMeshPro field from up to three labelled numbers. While the panel
 * is active, UpdateOutput refreshes the labels for the current language. It then writes a white
 * current score line, a green highscore line and a red required score line, depending on which
 * flags are set. ActivarPuntuacion and DesactivarPuntuacion switch both the text component and
 * that gate.
 */
using UnityEngine;
using TMPro;

public class PuntuacionScript : MonoBehaviour
{
    /// <summary>
    /// Gates UpdateOutput; while false, the text is left untouched.
    /// </summary>
    public bool puntuacionActiva;
    /// <summary>
    /// Labels written by GenerateText; they stay null until a language from 0 to 9 is seen, and a
    /// null label adds nothing when concatenated.
    /// </summary>
    private string puntuacion;
    private string puntuacionAlta;
    private string puntuacionRequerida;
    public LangController lang;
    public TextMeshProUGUI puntTexto;

    public void UpdateOutput(bool mostrarPuntuacion, bool mostrarPuntuacionMasAlta, bool mostrarPuntuacionRequerida, int punt, int maxPunt, int PuntNecesaria)
    {
        if (puntuacionActiva)
        {
            // Labels are regenerated on every call, so a language switch appears on the next
            // update.
            GenerateText();
            // Rich-text color tags color each line and <br> breaks the lines. Each number is
            // padded to nine digits, so 1234 prints as 000001234. The branches are checked from
            // the most lines to the fewest. Any flag mix without mostrarPuntuacion matches no
            // branch and leaves the previous text.
            if (mostrarPuntuacion && mostrarPuntuacionMasAlta && mostrarPuntuacionRequerida)
                puntTexto.text = "<color=white>" + puntuacion + " " + punt.ToString("000000000") + "<br><color=green>" 
                + puntuacionAlta + " " + maxPunt.ToString("000000000") + "<br><color=red>" 
                + puntuacionRequerida + " " + PuntNecesaria.ToString("000000000");
            else if (mostrarPuntuacion && mostrarPuntuacionMasAlta)
                puntTexto.text = "<color=white>" + puntuacion + " " + punt.ToString("000000000") + "<br><color=green>" 
                + puntuacionAlta + " " + maxPunt.ToString("000000000");
            else if (mostrarPuntuacion && mostrarPuntuacionRequerida)
                puntTexto.text = "<color=white>" + puntuacion + " " + punt.ToString("000000000") + "<br><color=red>" 
                + puntuacionRequerida + " " + PuntNecesaria.ToString("000000000");
            else if (mostrarPuntuacion)
                puntTexto.text = "<color=white>" + puntuacion + " " + punt.ToString("000000000");
        }
    }

    public void ActivarPuntuacion()
    {
        // The text is enabled but keeps its old contents until the next UpdateOutput.
        puntTexto.enabled = true;
        puntuacionActiva = true;
    }

    public void DesactivarPuntuacion()
    {
        // Hiding the text and clearing the gate together stops UpdateOutput from rewriting it.
        puntTexto.enabled = false;
        puntuacionActiva = false;
    }

    /// <summary>
    /// Sets the three labels for lang.LangIndex; any other index keeps the previous labels.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0: //es
                puntuacion = "Puntuacion:";
                puntuacionAlta = "Puntuacion mas alta:";
                puntuacionRequerida = "Puntuacion Requerida:";
                break;

            case 1: //en
                puntuacion = "Score:";
                puntuacionAlta = "Highscore:";
                puntuacionRequerida = "Required score:";
                break;
            
            case 2: //br
                puntuacion = "Pontuação:";
                // For this language and the next, the highscore label is the same text as the
                // plain score label.
                puntuacionAlta = "Pontuação:";
                puntuacionRequerida = "Pontuação necessária:";
                break;

            case 3: //it
                puntuacion = "Punteggio:";
                puntuacionAlta = "Punteggio:";
                puntuacionRequerida = "Punteggio richiesto:";
                break;
            
            case 4: //fr
                // The French labels put a non-breaking space before the colon, so it stays on the
                // line of its word.
                puntuacion = "Score\u00A0:";
                puntuacionAlta = "Meilleur score\u00A0:";
                puntuacionRequerida = "Score requis\u00A0:";
                break;
            
            case 5: //de
                puntuacion = "Punktzahl:";
                puntuacionAlta = "Highscore:";
                puntuacionRequerida = "Erforderliche Punktzahl:";
                break;
            
            case 6: //ru
                puntuacion = "Оценка:";
                puntuacionAlta = "Рейтинг:";
                puntuacionRequerida = "Необходимое количество очков:";
                break;
            
            case 7: //ch
                // These labels end with a full-width colon instead of the ASCII one.
                puntuacion = "得分：";
                puntuacionAlta = "高分：";
                puntuacionRequerida = "要求分数：";
                break;
            
            case 8: //jp
                puntuacion = "スコア:";
                puntuacionAlta = "ハイスコア:";
                puntuacionRequerida = "必要なスコア:";
                break;
            
            case 9: //ko
                puntuacion = "점수:";
                puntuacionAlta = "최고 점수:";
                puntuacionRequerida = "필요한 점수:";
                break;
        }
    }
}
