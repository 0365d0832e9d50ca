/*
 * Fills a credits and developer-notes panel with text in the language picked on a language
 * controller, and hands control back to the main menu when the player leaves it. Each time the
 * panel is enabled, the text is rebuilt from the controller's current language index. This means a
 * language change made while the panel was hidden shows up on the next visit. Leaving the panel
 * writes a new camera starting pose and state into the menu script, schedules that script to
 * re-enable its buttons, then hides the panel.
 */
using UnityEngine;
using TMPro;

public class InformacionScript : MonoBehaviour
{
    /// <summary>
    /// Read on every enable, not cached, so the panel always follows the index as it stands at that
    /// moment.
    /// </summary>
    public LangController lang;
    /// <summary>
    /// Receives the camera hand-off and the delayed button call when the panel closes.
    /// </summary>
    public MainMenuScript menu;
    /// <summary>
    /// Must hold at least nine entries, or indexing throws. Slot roles: 0 is the heading, 1 is the
    /// language-independent credits list, 2 and 3 are the notes heading and body, 4 to 7 are the
    /// social-link lines, and 8 is the return button label.
    /// </summary>
    public TextMeshProUGUI[] Textos;
    void OnEnable()
    {
        // OnEnable runs on every activation, not only the first, so reopening the panel re-applies
        // the language.
        GenerateText();
    }

    /// <summary>
    /// Closes the panel and starts the menu's camera return; every step writes menu state, so it
    /// only works while the menu script exists.
    /// </summary>
    public void regresarMenu()
    {
        // Takes the camera's current pose as the new starting point, so the menu's camera movement
        // begins from where the camera actually is rather than from a stale pose.
        menu.CamActualPos = menu.MenuCam.transform.position;
        menu.CamActualRot = menu.MenuCam.transform.rotation;
        // Progress restarts at 0 so the new camera movement runs from its beginning; state 1 and
        // doOnce set to false are the values the menu script reads to choose and start that
        // movement.
        menu.CamProgress = 0;
        menu.CamState = 1;
        menu.doOnce = false;
        // Invoke looks the method up by its string name on the menu component, so renaming
        // ActivarBotones there must be matched here. The delay is scheduled on the menu, not on
        // this object, so it still fires after this panel is deactivated on the next line.
        menu.Invoke("ActivarBotones", 1.25f);
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Selects a case by LangIndex, 0 Spanish through 9 Korean in the order shown, and overwrites
    /// slots 0 and 2 to 8. An index outside 0 to 9 matches no case and there is no default, so
    /// those slots keep whatever text they had before, either the last language applied or the
    /// values set in the scene.
    /// </summary>
    void GenerateText()
    {
        // Each case writes the same eight slots, so adding a language means adding a case that
        // fills all of 0 and 2 to 8. Otherwise the slots it skips keep the text of the previous
        // language.
        switch (lang.LangIndex)
        {
            case 0:
                //Español 
                Textos[0].text = "Creditos";
                Textos[2].text = "Notas del Desarrollador";
                Textos[3].text = "Este juego fue hecho en su totalidad por una sola persona, asi que puede contener bugs o algunos errores gramaticales en algunos idiomas, si te encuentras con algun problema de esos, puedes reportarlo a traves de las redes sociales mostradas abajo";
                Textos[4].text = "Sigue al desarrollador o Reporta Bugs";
                Textos[5].text = "Las redes sociales son buenas para apoyar al desarrollador o reportar bugs";
                Textos[6].text = "Youtube es bueno para estar al tanto de futuros proyectos";
                Textos[7].text = "Steam es bueno para ver otros videojuegos o futuros proyectos del desarrollador";
                Textos[8].text = "Volver";
                break;
            case 1:
                //English
                Textos[0].text = "Credits";
                Textos[2].text = "Developer Notes";
                Textos[3].text = "This game was made entirely by one person, so it may contain bugs or some grammatical errors in some languages, if you encounter any of these problems, you can report it through social networks shown below";
                Textos[4].text = "Follow the developer or Report Bugs";
                Textos[5].text = "Social networks are good for supporting the developer or reporting bugs";
                Textos[6].text = "Youtube is good for keeping up with future projects";
                Textos[7].text = "Steam is good for seeing other games or future projects from the developer";
                Textos[8].text = "Back";
                break;
            case 2:
                //Portuguese Brazil
                Textos[0].text = "Créditos";
                Textos[2].text = "Notas do desenvolvedor";
                Textos[3].text = "Este jogo foi feito inteiramente por uma pessoa, portanto pode conter bugs ou alguns erros gramaticais em alguns idiomas, caso encontre algum desses problemas, você pode denunciar através das redes sociais abaixo indicadas";
                Textos[4].text = "Siga o desenvolvedor ou Reporte Bugs";
                Textos[5].text = "Redes sociais são boas para apoiar o desenvolvedor ou relatar bugs";
                Textos[6].text = "Youtube é bom para acompanhar projetos futuros";
                Textos[7].text = "O Steam é bom para ver outros jogos ou futuros projetos do desenvolvedor";
                Textos[8].text = "Voltar";
                break;
            case 3:
                //Italian
                Textos[0].text = "Crediti";
                Textos[2].text = "Note dello sviluppatore";
                Textos[3].text = "Questo gioco è stato realizzato interamente da una sola persona, quindi potrebbe contenere bug o alcuni errori grammaticali in alcune lingue, se riscontri uno di questi problemi, puoi segnalarlo tramite i social network mostrati di seguito";
                Textos[4].text = "Segui lo sviluppatore o segnala bug";
                Textos[5].text = "I social network sono utili per supportare lo sviluppatore o segnalare bug";
                Textos[6].text = "Youtube è utile per stare al passo con i progetti futuri";
                Textos[7].text = "Steam è utile per vedere altri giochi o progetti futuri dello sviluppatore";
                Textos[8].text = "Indietro";
                break;
            case 4:
                //French
                Textos[0].text = "Crédits";
                Textos[2].text = "Notes du développeur";
                Textos[3].text = "Ce jeu a été entièrement créé par une seule personne, il peut donc contenir des bugs ou des erreurs grammaticales dans certaines langues, si vous rencontrez l'un de ces problèmes, vous pouvez le signaler via les réseaux sociaux indiqués ci-dessous";
                Textos[4].text = "Suivez le développeur ou signalez les bugs";
                Textos[5].text = "Les réseaux sociaux sont bons pour soutenir le développeur ou signaler des bugs";
                Textos[6].text = "Youtube est bon pour suivre les projets futurs";
                Textos[7].text = "Steam est bon pour voir d'autres jeux ou futurs projets du développeur";
                Textos[8].text = "Retour";
                break;
            case 5:
                //German
                Textos[0].text = "Credits";
                Textos[2].text = "Entwicklerhinweise";
                Textos[3].text = "Dieses Spiel wurde vollständig von einer Person erstellt, daher kann es in einigen Sprachen Fehler oder einige grammatikalische Fehler enthalten. Wenn Sie auf eines dieser Probleme stoßen, können Sie es über die unten aufgeführten sozialen Netzwerke melden";
                Textos[4].text = "Folgen Sie dem Entwickler oder melden Sie Fehler";
                Textos[5].text = "Soziale Netzwerke eignen sich gut, um den Entwickler zu unterstützen oder Fehler zu melden";
                Textos[6].text = "Youtube ist gut, um über zukünftige Projekte auf dem Laufenden zu bleiben";
                Textos[7].text = "Steam eignet sich gut, um andere Spiele oder zukünftige Projekte des Entwicklers zu sehen";
                Textos[8].text = "Zurück";
                break;
            case 6:
                //Russian
                Textos[0].text = "Кредиты";
                Textos[2].text = "Примечания разработчика";
                Textos[3].text = "Эта игра была создана полностью одним человеком, поэтому она может содержать ошибки или некоторые грамматические ошибки на некоторых языках. Если вы столкнетесь с какой-либо из этих проблем, вы можете сообщить об этом через социальные сети, указанные ниже";
                Textos[4].text = "Подпишитесь на разработчика или сообщите об ошибках";
                Textos[5].text = "Социальные сети хороши для поддержки разработчика или сообщения об ошибках";
                Textos[6].text = "Youtube хорош для того, чтобы не отставать от будущих проектов";
                Textos[7].text = "Steam удобен для просмотра других игр или будущих проектов от разработчика";
                Textos[8].text = "Назад";
                break;
            case 7:
                //Chinese(Simplified)
                Textos[0].text = "积分";
                Textos[2].text = "开发者笔记";
                Textos[3].text = "这个游戏完全是一个人制作的，所以它可能包含错误或某些语言的一些语法错误，如果您遇到任何这些问题，您可以通过如下所示的社交网络报告";
                Textos[4].text = "关注开发者或报告错误";
                Textos[5].text = "社交网络非常适合支持开发人员或报告错误";
                Textos[6].text = "Youtube 非常适合跟上未来的项目";
                Textos[7].text = "Steam 很适合查看开发者的其他游戏或未来项目";
                Textos[8].text = "返回";
                break;
            case 8:
                //Japanese
                Textos[0].text = "クレジット";
                Textos[2].text = "開発者向けノート";
                Textos[3].text = "このゲームは完全に 1 人で作成されたものであるため、一部の言語ではバグや文法上の誤りが含まれている可能性があります。これらの問題に遭遇した場合は、以下に示すソーシャル ネットワークを通じて報告してください。";
                Textos[4].text = "開発者をフォローするか、バグを報告してください";
                Textos[5].text = "ソーシャル ネットワークは開発者をサポートしたりバグを報告したりするのに適しています";
                Textos[6].text = "将来のプロジェクトに追いつくには YouTube が適しています";
                Textos[7].text = "Steam は、他のゲームや開発者の将来のプロジェクトを見るのに適しています";
                Textos[8].text = "戻る";
                break;
            case 9:
                //Korean
                Textos[0].text = "크레딧";
                Textos[2].text = "개발자 노트";
                Textos[3].text = "이 게임은 전적으로 한 사람이 만든 게임이므로 일부 언어에서 버그나 문법 오류가 있을 수 있습니다. 이러한 문제가 발생하면 아래 소셜 네트워크를 통해 신고할 수 있습니다.";
                Textos[4].text = "개발자 팔로우 또는 버그 신고";
                Textos[5].text = "소셜 네트워크는 개발자를 지원하거나 버그를 보고하는 데 좋습니다.";
                Textos[6].text = "YouTube는 향후 프로젝트를 따라가는 데 좋습니다.";
                Textos[7].text = "Steam은 개발자의 다른 게임이나 향후 프로젝트를 보는 데 좋습니다.";
                Textos[8].text = "뒤로";
                // The credits slot is written after the switch for every index, including
                // out-of-range ones, because it does not vary by language. Each "<br>" is a
                // TextMeshPro rich-text line break, so each entry renders on its own line.
                break;
        }
        //Credits
        Textos[1].text = "-RowanP (Pixabay)" + "<br>" +
            "-Nerith (Youtube)" + "<br>" +
            "-Tomas Brell @QuietOwlAudio (Youtube)" + "<br>" +
            "-LaCajaRoja (Sketchfab)" + "<br>" +
            "-MeshCrafter (Sketchfab)" + "<br>" +
            "-Irene Sola (Github)" + "<br>" +
            "-Brightcode (Github)" + "<br>" +
            "-Märt Kivi (Unity Asset Store)" + "<br>" +
            "-Oleg Brandt (Unity Asset Store)" + "<br>" +
            "-Norvia Games (Unity Asset Store)" + "<br>" +
            "-Marcos Tavares Lima (Discord Server Member)" + "<br>" +
            "-Caio Bento (Discord Server Member)" + "<br>" +
            "-Rafael Nunes 'Rafanu' (Discord Server Member)";
    }
}
