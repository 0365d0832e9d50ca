/*
 * Runs a panel where the player types a short code to re-grant a specific ending or achievement.
 * Opening the panel fills its three labels in the current language and freezes game time. On a
 * match, NuevoCodigo resets the local flag in LogrosController, re-sends the matching Steam
 * achievement when connected, and passes the index to LogrosController. SalirCodigo unfreezes
 * time, saves the achievement state and rebuilds the statistics panel before hiding this panel.
 */
using Steamworks.Data;
using TMPro;
using UnityEngine;

public class CodigosScript : MonoBehaviour
{
    public LangController lang;
    /// <summary>
    /// GenerateText writes indices 0 to 2, so this needs at least three labels: the title, the
    /// explanation and the back button, in that order.
    /// </summary>
    public TextMeshProUGUI[] textos;
    public TMP_InputField field;
    public LogrosController logros;
    /// <summary>
    /// Conectado decides whether the Steam calls run; the local flags are updated either way.
    /// </summary>
    public SteamIntegration steam;
    public EstadisticasScript stats;

    private void OnEnable() {
        GenerateText();
        // Setting timeScale to 0 stops scaled time and physics for the whole game while the panel
        // is open. In this code only SalirCodigo sets it back to 1.
        Time.timeScale = 0;
    }

    public void NuevoCodigo() {
        // Empty input does nothing. Matching is exact and case-sensitive, so input with different
        // casing or a trailing space falls through every check and stays in the field.
        if (field.text != "") {
            // The first three codes map to ending indices 0 to 2. Each matching branch clears the
            // input and returns, so at most one unlock happens per call.
            if (field.text == "fneu") {DesbloquearFinal(0, "ACH_Final0"); field.text = ""; return;}
                if (field.text == "fne2") {DesbloquearFinal(1, "ACH_Final1"); field.text = ""; return;}
                if (field.text == "fbue") {DesbloquearFinal(2, "ACH_Final2"); field.text = ""; return;}

                // The remaining codes map, in order, to achievement indices 0 to 26, each paired
                // with its Steam achievement API name. An index must stay within the bounds of
                // logros.Logros.
                if (field.text == "refo") {DesbloquearLogro(0, "ACH_Reforms"); field.text = ""; return;}
                if (field.text == "gene") {DesbloquearLogro(1, "ACH_Generous"); field.text = ""; return;}
                if (field.text == "trag") {DesbloquearLogro(2, "ACH_Tragedy"); field.text = ""; return;}
                if (field.text == "naiv") {DesbloquearLogro(3, "ACH_Naive"); field.text = ""; return;}
                if (field.text == "hear") {DesbloquearLogro(4, "ACH_GoodHeart"); field.text = ""; return;}
                if (field.text == "hong") {DesbloquearLogro(5, "ACH_HongKong"); field.text = ""; return;}
                if (field.text == "live") {DesbloquearLogro(6, "ACH_Live"); field.text = ""; return;}
                if (field.text == "susp") {DesbloquearLogro(7, "ACH_Suspect"); field.text = ""; return;}
                if (field.text == "unde") {DesbloquearLogro(8, "ACH_Good"); field.text = ""; return;}
                if (field.text == "craz") {DesbloquearLogro(9, "ACH_Crazy"); field.text = ""; return;}
                if (field.text == "danc") {DesbloquearLogro(10, "ACH_Dancer"); field.text = ""; return;}
                if (field.text == "fair") {DesbloquearLogro(11, "ACH_Fair"); field.text = ""; return;}
                if (field.text == "smok") {DesbloquearLogro(12, "ACH_Smokio"); field.text = ""; return;}
                if (field.text == "mara") {DesbloquearLogro(13, "ACH_Marad"); field.text = ""; return;}
                if (field.text == "amog") {DesbloquearLogro(14, "ACH_SUS"); field.text = ""; return;}
                if (field.text == "waif") {DesbloquearLogro(15, "ACH_ManCulture"); field.text = ""; return;}
                if (field.text == "flop") {DesbloquearLogro(16, "ACH_Floppa"); field.text = ""; return;}
                if (field.text == "capy") {DesbloquearLogro(17, "ACH_Employee"); field.text = ""; return;}
                if (field.text == "rick") {DesbloquearLogro(18, "ACH_Rick"); field.text = ""; return;}
                if (field.text == "rock") {DesbloquearLogro(19, "ACH_Rock"); field.text = ""; return;}
                if (field.text == "beat") {DesbloquearLogro(20, "ACH_NoAcuerda"); field.text = ""; return;}
                if (field.text == "gret") {DesbloquearLogro(21, "ACH_Greta"); field.text = ""; return;}
                if (field.text == "spor") {DesbloquearLogro(22, "ACH_Sports"); field.text = ""; return;}
                if (field.text == "badh") {DesbloquearLogro(23, "ACH_BadHabits"); field.text = ""; return;}
                if (field.text == "falt") {DesbloquearLogro(24, "ACH_Faltas"); field.text = ""; return;}
                if (field.text == "moto") {DesbloquearLogro(25, "ACH_Moto"); field.text = ""; return;}
                if (field.text == "fant") {DesbloquearLogro(26, "ACH_Fantasma"); field.text = ""; return;}

            }
        }

        /// <summary>
        /// Sets the ending's local flag to false before calling NuevoFinal with the same index. On
        /// Steam, Clear followed by Trigger removes the achievement from the account and sets it
        /// again, so it ends up set even if it was already set.
        /// </summary>
        private void DesbloquearFinal(int final, string steamString) {
        logros.Finales[final] = false;
        if (steam.Conectado) {Achievement logro = new Achievement(steamString); logro.Clear(); logro.Trigger();}
        logros.NuevoFinal(final);
    }

        /// <summary>
        /// Follows the same steps as DesbloquearFinal, but uses the Logros array and NuevoLogro.
        /// </summary>
        private void DesbloquearLogro(int logro, string steamString) {
        logros.Logros[logro] = false;
        if (steam.Conectado) {Achievement Logro = new Achievement(steamString); Logro.Clear(); Logro.Trigger();}
        logros.NuevoLogro(logro);
    }

    public void SalirCodigo() {
        // Restores normal time before anything else, undoing the pause set in OnEnable.
        Time.timeScale = 1;
        logros.GuardarLogros();
        // Limpiar must run before Inicializar. Inicializar appends a fresh box for every
        // achievement and ending, so skipping Limpiar would leave the old boxes next to the new
        // ones.
        stats.Limpiar();
        stats.Inicializar();
        // Deactivating the object means the next opening goes through OnEnable again, which
        // refreshes the text and pauses time.
        gameObject.SetActive(false);
    }

    private void GenerateText() {
    // LangIndex 0 to 9 selects a language; any other value leaves the labels as they were.
    switch (lang.LangIndex) {
        case 0: // Spanish
        textos[0].text = "Codigos Especiales";
        textos[1].text = "Los codigos especiales estan hechos para ayudar algunos jugadores con algunos problemas dentro del juego, especialmente temas relacionados con los logros. Si tienes algun problema de estos, entra en contacto con el desarrollador";
        textos[2].text = "Volver";
    break;

    case 1: // English
        textos[0].text = "Special Codes";
        textos[1].text = "The special codes are made to help some players with some problems within the game, especially issues related to achievements. If you have any of these problems, contact the developer";
        textos[2].text = "Back";
    break;

    case 2: // Portuguese
        textos[0].text = "Códigos especiais";
        textos[1].text = "Os códigos especiais são feitos para ajudar alguns jogadores com alguns problemas dentro do jogo, principalmente questões relacionadas a conquistas. Se você tiver algum desses problemas, entre em contato com o desenvolvedor";
        textos[2].text = "Voltar";
    break;

    case 3: // Italian
        textos[0].text = "Codici Speciali";
        textos[1].text = "I codici speciali sono creati per aiutare alcuni giocatori con alcuni problemi all'interno del gioco, in particolare problemi relativi agli obiettivi. Se riscontri uno di questi problemi, contatta lo sviluppatore";
        textos[2].text = "Indietro";
    break;

    case 4: // French
        textos[0].text = "Codes spéciaux";
        textos[1].text = "Les codes spéciaux sont conçus pour aider certains joueurs ayant des problèmes dans le jeu, en particulier des problèmes liés aux succès. Si vous rencontrez l'un de ces problèmes, contactez le développeur";
        textos[2].text = "Retour";
    break;

    case 5: // German
        textos[0].text = "Sondercodes";
        textos[1].text = "Die speziellen Codes sollen einigen Spielern bei einigen Problemen im Spiel helfen, insbesondere bei Problemen im Zusammenhang mit Erfolgen. Wenn Sie eines dieser Probleme haben, wenden Sie sich an den Entwickler.";
        textos[2].text = "Zurück";
    break;

    case 6: // Russian
        textos[0].text = "Специальные коды";
        textos[1].text = "Специальные коды созданы, чтобы помочь некоторым игрокам с некоторыми проблемами в игре, особенно с проблемами, связанными с достижениями. Если у вас возникли какие-либо из этих проблем, свяжитесь с разработчиком";
        textos[2].text = "Назад";
    break;

    case 7: // Chinese
        textos[0].text = "特殊代码";
        textos[1].text = "特殊代码是为了帮助一些玩家解决游戏中的一些问题，特别是与成就相关的问题。如果您有任何这些问题，请联系开发者";
        textos[2].text = "返回";
    break;

    case 8: // Japanese
        textos[0].text = "特殊コード";
        textos[1].text = "特別なコードは、ゲーム内で問題が発生した一部のプレイヤー、特に実績に関連した問題を解決するために作成されました。これらの問題のいずれかが発生した場合は、開発者に連絡してください。";
        textos[2].text = "戻る";
    break;

    case 9: // Korean
        textos[0].text = "특수 코드";
        textos[1].text = "특수 코드는 게임 내 일부 문제, 특히 업적과 관련된 문제가 있는 일부 플레이어를 돕기 위해 만들어졌습니다. 이러한 문제가 있으면 개발자에게 문의하십시오.";
        textos[2].text = "뒤로";
    break;
    }
}
}
