/*
 * Shows a score popup with a localized title, a score, and a scale and color chosen by performance
 * level. NuevosPuntos rewrites the titles for the current language, updates the score, shows the
 * splash and both texts, and restarts a timer. UpdateOutput, called repeatedly while the popup is
 * active, lets that timer climb and hides everything once it reaches 5 seconds. ActivarPopup and
 * DesactivarPopup both leave the popup hidden with the timer past the limit, so nothing shows
 * until the next NuevosPuntos. Start must run before the first NuevosPuntos, because the level
 * scales are derived there.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;

public class PuntosPopupScript : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex chooses which language set GenerateText writes; cases 0 to 9 are handled.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Gates UpdateOutput; while false, the timer is frozen and the hide step is skipped.
    /// </summary>
    public bool PopupActivo;
    public Image Splash;
    public TextMeshProUGUI TextoTitulo;
    public TextMeshProUGUI TextoPuntuacion;
    /// <summary>
    /// Score shown in TextoPuntuacion; it carries over between calls only when NuevosPuntos
    /// accumulates.
    /// </summary>
    private int puntuacionActual;
    /// <summary>
    /// Seconds since the last NuevosPuntos; 0 opens the display window, and any value of 5 or more
    /// means the popup is hidden.
    /// </summary>
    private float tiempo;
    /// <summary>
    /// Each title array is written at indices 0 to 4 by GenerateText and read at a random index 0
    /// to 4 by NuevosPuntos, so each needs at least five slots.
    /// </summary>
    public string[] falloTextos;
    public string[] regularTextos;
    public string[] bienTextos;
    public string[] perfectoTextos;
    /// <summary>
    /// Score colors per level: fail, regular, good and perfect map to nivel 0, 1, 2 and 3.
    /// </summary>
    public Color failColor;
    public Color regularColor;
    public Color goodColor;
    public Color perfectColor;
    [HideInInspector]
    public Vector3 startScale;
    [HideInInspector]
    public Vector3 failScale;
    [HideInInspector]
    public Vector3 regularScale;
    [HideInInspector]
    public Vector3 goodScale;
    [HideInInspector]
    public Vector3 perfectScale;

    void Start()
    {
        // The base scale is read once; the four level scales are fixed offsets from it, and later
        // scale changes to the popup don't move them.
        startScale = gameObject.GetComponent<RectTransform>().localScale;
        // Fail shrinks each axis by 0.1, so a base of (1,1,1) gives (0.9,0.9,0.9).
        failScale = new Vector3(startScale.x - 0.1f, startScale.y - 0.1f, startScale.z - 0.1f);
        // Regular keeps the base size unchanged.
        regularScale = new Vector3(startScale.x + 0.0f, startScale.y + 0.0f, startScale.z + 0.0f);
        // Good grows each axis by 0.1 and perfect by 0.2, so a base of (1,1,1) gives (1.1,1.1,1.1)
        // and (1.2,1.2,1.2).
        goodScale = new Vector3(startScale.x + 0.1f, startScale.y + 0.1f, startScale.z + 0.1f);
        perfectScale = new Vector3(startScale.x + 0.2f, startScale.y + 0.2f, startScale.z + 0.2f);

    }

    public void ActivarPopup()
    {
        // The timer is set to 6, already past the 5-second limit, so the popup stays hidden until
        // NuevosPuntos resets it to 0.
        PopupActivo = true;
        tiempo = 6;
        Splash.enabled = false;
        TextoTitulo.enabled = false;
        TextoPuntuacion.enabled = false;
    }

    public void DesactivarPopup()
    {
        // Same hidden state as ActivarPopup, but with PopupActivo false, so UpdateOutput then does
        // nothing at all.
        PopupActivo = false;
        tiempo = 6;
        Splash.enabled = false;
        TextoTitulo.enabled = false;
        TextoPuntuacion.enabled = false;
    }

    /// <summary>
    /// The timer grows by Time.deltaTime, so when this runs once per frame it counts seconds.
    /// </summary>
    public void UpdateOutput()
    {
        if (PopupActivo)
        {
            // Example: after NuevosPuntos sets 0, at 60 frames per second the timer reaches 5
            // after about 300 calls, and the next call hides the popup.
            if (tiempo < 5)
            {
                tiempo += 1 * Time.deltaTime;
            }
            else
            {
                // Hiding repeats on every call past the limit, which also covers the 6 set by
                // ActivarPopup and DesactivarPopup.
                Splash.enabled = false;
                TextoTitulo.enabled = false;
                TextoPuntuacion.enabled = false;
            }
        }
    }

    public void NuevosPuntos(int puntos, int nivel, bool acumular)
    {
        // Titles are regenerated first, so a language change takes effect on this popup.
        GenerateText();
        // Restarts the 5-second display window.
        tiempo = 0;
        if (acumular)
        {
            if (puntos != 0)
                puntuacionActual += puntos;
            else
                puntuacionActual = 0;
        }
        else
        {
            // Without acumular, the score is replaced, so the display shows exactly puntos.
            puntuacionActual = 0;
            puntuacionActual += puntos;
        }
        // All three elements are shown here, even if the popup is not active; then UpdateOutput
        // never hides them.
        Splash.enabled = true;
        TextoTitulo.enabled = true;
        TextoPuntuacion.enabled = true;
        // Shown as a plain integer with no padding.
        TextoPuntuacion.text = puntuacionActual.ToString();
        // nivel picks the score color, title set and scale. Any other value keeps the previous
        // title, colors and scale but still shows the new score.
        switch (nivel)
        {
            case 0: // mal
                // The title stays white at every level; only the score color differs.
                TextoTitulo.color = Color.white;
                TextoPuntuacion.color = failColor;
                // Integer Random.Range(0,5) gives 0 to 4, so each of the five titles is equally
                // likely.
                int falloTextoPick = Random.Range(0,5);
                TextoTitulo.text = falloTextos[falloTextoPick];
                // The scale goes on the RectTransform, so the whole popup and its children resize
                // with the level.
                gameObject.GetComponent<RectTransform>().localScale = failScale;
                break;
            case 1: // regular
                TextoTitulo.color = Color.white;
                TextoPuntuacion.color = regularColor;
                // Same random pick from five as the fail case.
                int regularTextoPick = Random.Range(0,5);
                TextoTitulo.text = regularTextos[regularTextoPick];
                // Regular uses the base scale, so this case undoes any size left by an earlier
                // level.
                gameObject.GetComponent<RectTransform>().localScale = regularScale;
                break;

            case 2: // bien
                TextoTitulo.color = Color.white;
                TextoPuntuacion.color = goodColor;
                // Same random pick from five, over the good titles.
                int bienTextoPick = Random.Range(0,5);
                TextoTitulo.text = bienTextos[bienTextoPick];
                gameObject.GetComponent<RectTransform>().localScale = goodScale;
                break;

            case 3: // perfecto
                TextoTitulo.color = Color.white;
                TextoPuntuacion.color = perfectColor;
                // Same random pick from five, over the perfect titles; the largest scale marks the
                // best result.
                int perfectoTextoPick = Random.Range(0,5);
                TextoTitulo.text = perfectoTextos[perfectoTextoPick];
                gameObject.GetComponent<RectTransform>().localScale = perfectScale;
                break;
        }
    }

    /// <summary>
    /// Overwrites entries 0 to 4 of all four title arrays with the set for lang.LangIndex. An index
    /// outside 0 to 9 matches no case, so the arrays keep whatever they last held, including their
    /// inspector values.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            // The Spanish set; each case below fills the same twenty slots in the same order.
            case 0: //es
                falloTextos[0] = "¡Fallaste!";
                falloTextos[1] = "¿Que estas haciendo?";
                falloTextos[2] = "Intenta de nuevo";
                falloTextos[3] = "¡Terrible!";
                falloTextos[4] = "Una pena";
                regularTextos[0] = "No esta mal";
                regularTextos[1] = "Estas mejorando";
                regularTextos[2] = "¡Sigue asi!";
                regularTextos[3] = "Lo estas haciendo bien";
                regularTextos[4] = "¡Buena!";
                bienTextos[0] = "¡Fantastico!";
                bienTextos[1] = "¡Casi Perfecto!";
                bienTextos[2] = "¡Nada mal!";
                bienTextos[3] = "¡Muy bien!";
                bienTextos[4] = "¡Increible!";
                perfectoTextos[0] = "PERFECTO";
                perfectoTextos[1] = "PROFESIONAL";
                perfectoTextos[2] = "EL MEJOR";
                perfectoTextos[3] = "IMPRESIONANTE";
                perfectoTextos[4] = "BUENISIMO";
                break;

            case 1: //en
                falloTextos[0] = "You failed!";
                falloTextos[1] = "What are you doing?";
                falloTextos[2] = "Try again";
                falloTextos[3] = "Terrible!";
                falloTextos[4] = "A shame";
                regularTextos[0] = "Not bad";
                regularTextos[1] = "You are improving";
                regularTextos[2] = "Keep it up!";
                regularTextos[3] = "You're doing it right";
                regularTextos[4] = "Good!";
                bienTextos[0] = "Fantastic!";
                bienTextos[1] = "Almost Perfect!";
                bienTextos[2] = "Not bad!";
                bienTextos[3] = "Very good!";
                bienTextos[4] = "Amazing!";
                perfectoTextos[0] = "PERFECT";
                perfectoTextos[1] = "PROFESSIONAL";
                perfectoTextos[2] = "THE BEST";
                perfectoTextos[3] = "AWESOME";
                perfectoTextos[4] = "GREAT";
                break;
            
            case 2: //br
                falloTextos[0] = "Você falhou!";
                falloTextos[1] = "O que você está fazendo?";
                falloTextos[2] = "Tente novamente";
                falloTextos[3] = "Terrível!";
                falloTextos[4] = "Uma pena";
                regularTextos[0] = "Nada mal";
                regularTextos[1] = "Você está melhorando";
                regularTextos[2] = "Continue!";
                regularTextos[3] = "Você está fazendo certo";
                regularTextos[4] = "Bom!";
                bienTextos[0] = "Fantástico!";
                bienTextos[1] = "Quase Perfeito!";
                bienTextos[2] = "Nada mal!";
                bienTextos[3] = "Muito bom!";
                bienTextos[4] = "Incrível!";
                perfectoTextos[0] = "PERFEITO";
                perfectoTextos[1] = "PROFISSIONAL";
                perfectoTextos[2] = "O MELHOR";
                perfectoTextos[3] = "INCRÍVEL";
                perfectoTextos[4] = "ÓTIMO";
                break;

            case 3: //it
                falloTextos[0] = "Hai fallito!";
                falloTextos[1] = "Cosa stai facendo?";
                falloTextos[2] = "Riprova";
                falloTextos[3] = "Terribile!";
                falloTextos[4] = "Una vergogna";
                regularTextos[0] = "Non male";
                regularTextos[1] = "Stai migliorando";
                regularTextos[2] = "Continua così!";
                regularTextos[3] = "Lo stai facendo bene";
                regularTextos[4] = "Buono!";
                bienTextos[0] = "Fantastico!";
                bienTextos[1] = "Quasi perfetto!";
                bienTextos[2] = "Non male!";
                bienTextos[3] = "Molto bene!";
                bienTextos[4] = "Incredibile!";
                perfectoTextos[0] = "PERFETTO";
                perfectoTextos[1] = "PROFESSIONALE";
                perfectoTextos[2] = "IL MIGLIORE";
                perfectoTextos[3] = "FANTASTICO";
                perfectoTextos[4] = "OTTIMO";
                break;
            
            case 4: //fr
                // Some French strings put a non-breaking space before the punctuation, so it can't
                // wrap onto a line of its own.
                falloTextos[0] = "Vous avez échoué!";
                falloTextos[1] = "Qu'est-ce que tu fais\u00A0?";
                falloTextos[2] = "Réessayer";
                falloTextos[3] = "Horrible !";
                falloTextos[4] = "Une honte";
                regularTextos[0] = "Pas mal";
                regularTextos[1] = "Vous vous améliorez";
                regularTextos[2] = "Continuez\u00A0!";
                regularTextos[3] = "Vous le faites bien";
                regularTextos[4] = "Bien !";
                bienTextos[0] = "Fantastique !";
                bienTextos[1] = "Presque Parfait !";
                bienTextos[2] = "Pas mal !";
                bienTextos[3] = "Très bien !";
                bienTextos[4] = "Incroyable !";
                perfectoTextos[0] = "PARFAIT";
                perfectoTextos[1] = "PROFESSIONNEL";
                perfectoTextos[2] = "LE MEILLEUR";
                perfectoTextos[3] = "IMPRESSIONNANT";
                perfectoTextos[4] = "GRAND";
                break;
            
            case 5: //de
                falloTextos[0] = "Du hast versagt!";
                falloTextos[1] = "Was machst du?";
                falloTextos[2] = "Erneut versuchen";
                falloTextos[3] = "Schrecklich!";
                falloTextos[4] = "Eine Schande";
                regularTextos[0] = "Nicht schlecht";
                regularTextos[1] = "Sie verbessern sich";
                regularTextos[2] = "Weiter so!";
                regularTextos[3] = "Du machst es richtig";
                regularTextos[4] = "Gut!";
                bienTextos[0] = "Fantastisch!";
                bienTextos[1] = "Fast perfekt!";
                bienTextos[2] = "Nicht schlecht!";
                bienTextos[3] = "Sehr gut!";
                bienTextos[4] = "Erstaunlich!";
                perfectoTextos[0] = "PERFEKT";
                perfectoTextos[1] = "PROFESSIONAL";
                perfectoTextos[2] = "DAS BESTE";
                perfectoTextos[3] = "FANTASTISCH";
                perfectoTextos[4] = "GROSSARTIG";
                break;
            
            case 6: //ru
                falloTextos[0] = "Вы потерпели неудачу!";
                falloTextos[1] = "Что ты делаешь?";
                falloTextos[2] = "Попробуйте еще раз";
                falloTextos[3] = "Ужасно!";
                falloTextos[4] = "Позор";
                regularTextos[0] = "Неплохо";
                regularTextos[1] = "Вы совершенствуетесь";
                regularTextos[2] = "Так держать!";
                regularTextos[3] = "Вы все делаете правильно";
                regularTextos[4] = "Хорошо!";
                bienTextos[0] = "Фантастика!";
                bienTextos[1] = "Почти идеально!";
                bienTextos[2] = "Неплохо!";
                bienTextos[3] = "Очень хорошо!";
                bienTextos[4] = "Потрясающе!";
                perfectoTextos[0] = "СОВЕРШЕННО";
                perfectoTextos[1] = "ПРОФЕССИОНАЛЬНО";
                perfectoTextos[2] = "ЛУЧШИЙ";
                perfectoTextos[3] = "ПРЕКРАСНО";
                perfectoTextos[4] = "ВЕЛИКОЛЕПНЫЙ";
                break;
            
            case 7: //ch
                falloTextos[0] = "你失败了！";
                falloTextos[1] = "你在做什么？";
                falloTextos[2] = "再试一次";
                falloTextos[3] = "太糟糕了！";
                falloTextos[4] = "真可惜";
                regularTextos[0] = "不错";
                regularTextos[1] = "你在进步";
                regularTextos[2] = "坚持下去！";
                regularTextos[3] = "你做得对";
                regularTextos[4] = "好！";
                // bienTextos 0 and 4 hold the same text here, so that title shows with a chance of
                // 2 in 5.
                bienTextos[0] = "太棒了！";
                bienTextos[1] = "近乎完美！";
                bienTextos[2] = "不错！";
                bienTextos[3] = "非常好！";
                bienTextos[4] = "太棒了！";
                perfectoTextos[0] = "完美";
                perfectoTextos[1] = "专业";
                perfectoTextos[2] = "最好的";
                perfectoTextos[3] = "太棒了";
                perfectoTextos[4] = "很棒";
                break;
            
            case 8: //jp
                falloTextos[0] = "失敗しました!";
                falloTextos[1] = "何をしているのですか?";
                falloTextos[2] = "再試行";
                falloTextos[3] = "ひどい!";
                falloTextos[4] = "残念です";
                regularTextos[0] = "悪くない";
                regularTextos[1] = "改善しています";
                regularTextos[2] = "頑張ってください!";
                regularTextos[3] = "正しくやっています";
                regularTextos[4] = "良いです!";
                bienTextos[0] = "素晴らしい!";
                bienTextos[1] = "ほぼ完璧!";
                bienTextos[2] = "悪くない!";
                bienTextos[3] = "とても良いです!";
                bienTextos[4] = "すごい!";
                // perfectoTextos 3 and 4 hold the same text here, so that title shows with a
                // chance of 2 in 5.
                perfectoTextos[0] = "完璧";
                perfectoTextos[1] = "プロフェッショナル";
                perfectoTextos[2] = "最高";
                perfectoTextos[3] = "素晴らしい";
                perfectoTextos[4] = "素晴らしい";
                break;
            
            case 9: //ko
                falloTextos[0] = "실패했습니다!";
                falloTextos[1] = "무엇을 하고 있습니까?";
                falloTextos[2] = "다시 시도하세요";
                falloTextos[3] = "끔찍!";
                falloTextos[4] = "부끄러운 일";
                regularTextos[0] = "나쁘지 않음";
                regularTextos[1] = "개선되고 있습니다";
                regularTextos[2] = "계속하세요!";
                regularTextos[3] = "제대로 하고 있습니다";
                regularTextos[4] = "좋습니다!";
                bienTextos[0] = "멋지다!";
                bienTextos[1] = "거의 완벽합니다!";
                bienTextos[2] = "나쁘지 않습니다!";
                bienTextos[3] = "매우 좋습니다!";
                bienTextos[4] = "놀랍습니다!";
                perfectoTextos[0] = "완벽";
                perfectoTextos[1] = "전문";
                perfectoTextos[2] = "최고";
                perfectoTextos[3] = "굉장하다";
                perfectoTextos[4] = "훌륭함";
                break;
        }
    }

    
}
