/*
 * Options panel that copies the stored settings from prefs into sliders, toggles and a resolution
 * dropdown when it is shown, and writes each change straight back. Every change handler first
 * stores the new value on prefs and then calls the matching Aplicar or Set method there, so the
 * setting takes effect at once. The same panel serves two callers, told apart by deDondeViene, and
 * Regresar uses that value to decide between restarting the main menu camera move and handing
 * control back to the pause screen. Labels are rewritten for the language selected in lang each
 * time the panel is enabled.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using TMPro;
public class OpcionesScript : MonoBehaviour
{
    //0 - menu ventana
    //1 - pausa
    public int deDondeViene;

    /// <summary>
    /// Used only when deDondeViene is 0, to send the menu camera back; pausa is used only when it
    /// is 1, a value PausaScript.IrAOpciones sets before opening the panel. For any other value,
    /// Regresar only saves PlayerPrefs and the panel stays open.
    /// </summary>
    public MainMenuScript menu;
    public PrefsManager prefs;
    public LangController lang;
    public PausaScript pausa;
    /// <summary>
    /// Label slots filled by GenerateText. Indices 0 to 12 are written, so the array must hold at
    /// least 13 entries in the same order as the strings there; for example, index 12 is the
    /// low-graphics note.
    /// </summary>
    public TextMeshProUGUI[] textos;

    public Slider volumenMusicaSlider;

    public Slider volumenSlider;
    public Slider sensibilidadSlider;
    public Slider brilloSlider;
    public Toggle activarTutoriales;
    public Toggle activarLogros;

    public TMP_Dropdown dropResolucion;
    public Toggle activarFPS;
    public Toggle activarVentana;
    public Toggle activarGraficosBajos;
    
    /// <summary>
    /// Runs each time the panel is activated, including through PausaScript.IrAOpciones, so the
    /// controls are refreshed from the stored values rather than keeping what was on them last
    /// time.
    /// </summary>
    void OnEnable()
    {
        volumenSlider.value = prefs.Volumen;
        volumenMusicaSlider.value = prefs.VolumenMusica;
        brilloSlider.value = prefs.Brillo;
        sensibilidadSlider.value = prefs.Sensibilidad;
        
        // Stored flags are ints: 0 clears the toggle, 1 sets it, and any other value leaves the
        // toggle as it was. The same mapping is repeated below for achievements, FPS limit,
        // windowed mode and low graphics.
        switch(prefs.QuiereTutorial)
        {
            case 0:
                activarTutoriales.isOn = false;
                break;
            case 1:
                activarTutoriales.isOn = true;
                break;
        }
        
        switch(prefs.QuiereLogro)
        {
            case 0:
                activarLogros.isOn = false;
                break;
            case 1:
                activarLogros.isOn = true;
                break;
        }
        
        // The stored index is assigned directly, so it has to fall within the dropdown's option
        // list; cambiarResolucion writes the same index back.
        dropResolucion.value = prefs.ResolutionIndex;
        
        switch(prefs.LimitFPS)
        {
            case 0:
                activarFPS.isOn = false;
                break;
            case 1:
                activarFPS.isOn = true;
                break;
        }
        
        switch(prefs.QuiereVentana)
        {
            case 0:
                activarVentana.isOn = false;
                break;
            case 1:
                activarVentana.isOn = true;
                break;
        }
        
        switch(prefs.graficosBajos)
        {
            case 0:
                activarGraficosBajos.isOn = false;
                break;
            case 1:
                activarGraficosBajos.isOn = true;
                break;
        }
        
        //Aqui comenzamos a cambiar y generar los textos.
        GenerateText();
    }
    /// <summary>
    /// Turns the toggle into the 0/1 flag. Both branches call AplicarGraficos, so only the stored
    /// flag differs between them.
    /// </summary>
    public void CambiarGraficos()
    {
        if(activarGraficosBajos.isOn)
        {
            prefs.graficosBajos = 1;
            prefs.AplicarGraficos();
        }
        else{
            prefs.graficosBajos = 0;
            prefs.AplicarGraficos();
        }
    }
    
    /// <summary>
    /// Copies the slider's float into prefs with no clamping here, so the range is whatever the
    /// slider allows, then applies it.
    /// </summary>
    public void CambiarVolumenMusica()
    {
        prefs.VolumenMusica = volumenMusicaSlider.value;
        prefs.AplicarVolumenMusica();
    }

    public void CambiarVolumen()
    {
        prefs.Volumen = volumenSlider.value;
        prefs.AplicarVolumen();
    }
    /// <summary>
    /// Sensitivity and brightness follow the same copy-then-apply order as the volume handlers.
    /// </summary>
    public void cambiarSensibilidad()
    {
        prefs.Sensibilidad = sensibilidadSlider.value;
        prefs.AplicarSensibilidad();
    }
    public void cambiarBrillo()
    {
        prefs.Brillo = brilloSlider.value;
        prefs.AplicarBrillo();
    }
    /// <summary>
    /// Stores 1 when on and 0 when off, the two values OnEnable maps back onto the toggle.
    /// </summary>
    public void cambiarTutorial()
    {
        if(activarTutoriales.isOn)
        {
            prefs.QuiereTutorial = 1;
        }
        else{
            prefs.QuiereTutorial = 0;
        }
        prefs.AplicarTutoriales();
    }
    public void cambiarLogros()
    {
        if(activarLogros.isOn)
        {
            prefs.QuiereLogro = 1;
        }
        else{
            prefs.QuiereLogro = 0;
        }
        prefs.AplicarLogros();
    }
    /// <summary>
    /// Stores the dropdown's option index, not a width or height. prefs.SetResolution takes no
    /// argument, so it has to work from this stored index.
    /// </summary>
    public void cambiarResolucion()
    {
        prefs.ResolutionIndex= dropResolucion.value;
        prefs.SetResolution();
    }
    /// <summary>
    /// The flag is written before SetLimitFPS runs, because that call receives no argument and can
    /// only see the new value through prefs.
    /// </summary>
    public void cambiarLimiteFPS()
    {
        if(activarFPS.isOn)
        {
            prefs.LimitFPS= 1;
        }
        else
        {
            prefs.LimitFPS = 0;
        }
        prefs.SetLimitFPS();
    }
    /// <summary>
    /// Same order as the FPS handler: the flag must be stored before SetVentana is called, since it
    /// is passed no argument.
    /// </summary>
    public void cambiarModoVentana()
    {
        if(activarVentana.isOn)
        {
            prefs.QuiereVentana = 1;
        }
        else{
            prefs.QuiereVentana = 0;
        }
        prefs.SetVentana();
    }
    /// <summary>
    /// Closes the panel and returns control to whichever screen opened it, then flushes PlayerPrefs
    /// to disk.
    /// </summary>
    public void Regresar()
    {
        switch(deDondeViene)
        {
            case 0:
                // The current camera pose is captured and progress reset to 0 before CamState is
                // set, so whatever the menu does in state 1 starts from where the camera stands
                // now.
                menu.CamActualPos = menu.MenuCam.transform.position;
                menu.CamActualRot = menu.MenuCam.transform.rotation;
                menu.CamProgress = 0.0f;
                menu.CamState = 1;
                menu.doOnce = false;
                // ActivarBotones is called by name on MainMenuScript 1.2 seconds later; Invoke
                // counts in scaled time.
                menu.Invoke("ActivarBotones",1.2f);
                gameObject.SetActive(false);
                break;
            case 1:
                // Brings back the pause overlay and buttons. Time stays frozen because the pause
                // itself is not undone here.
                pausa.RegresoDeOpciones();
                gameObject.SetActive(false);
                break;
        }
        // Runs for every value of deDondeViene, after the panel has been deactivated;
        // SetActive(false) does not stop this method from finishing.
        PlayerPrefs.Save();
    }
    /// <summary>
    /// Writes every label for the active language by index. LangIndex 0 to 9 each have a full set
    /// of 13 strings, and any other index leaves the labels as they were.
    /// </summary>
    void GenerateText()
    {
        switch(lang.LangIndex)
        {
            case 0: //Español
                textos[0].text = "Opciones del Juego";
                textos[1].text = "Volumen";
                textos[2].text = "Sensibilidad del Mouse";
                textos[3].text = "Brillo";
                textos[4].text = "Activar Tutoriales";
                textos[5].text = "Activar Logros";
                textos[6].text = "Opciones Graficas o Visuales";
                textos[7].text = "Limitar FPS a 60";
                textos[8].text = "Ejecutar en modo Ventana";
                textos[9].text = "Volver";
                textos[10].text = "Resolucion de la pantalla";
                textos[11].text = "Volumen de las Musicas";
                // The br and size=-5 tags are TextMeshPro rich text that put the note on a second
                // line in a smaller font; the same markup repeats in each language.
                textos[12].text = "Graficos Bajos<br><size=-5>(Activa esta opcion si tienes una PC debil o Graficos Integrados)";
                break;
            case 1: //English
                textos[0].text = "Game Options";
                textos[1].text = "Volume";
                textos[2].text = "Mouse Sensitivity";
                textos[3].text = "Brightness";
                textos[4].text = "Activate Tutorials";
                textos[5].text = "Activate Achievements";
                textos[6].text = "Graphic or Visual Options";
                textos[7].text = "Limit FPS to 60";
                textos[8].text = "Run in Windowed mode";
                textos[9].text = "Back";
                textos[10].text = "Screen resolution";
                textos[11].text = "Volume of Music";
                textos[12].text = "Low Graphics<br><size=-5>(Enable this option if you have a weak PC or Integrated Graphics)";

                break;
            case 2: //Portugues
                textos[0].text = "Opções do jogo";
                textos[1].text = "Volume";
                textos[2].text = "Sensibilidade do mouse";
                textos[3].text = "Brilho";
                textos[4].text = "Ativar Tutoriais";
                textos[5].text = "Ativar Conquistas";
                textos[6].text = "Opções gráficas ou visuais";
                textos[7].text = "Limitar FPS a 60";
                textos[8].text = "Executar em modo Janela";
                textos[9].text = "Voltar";
                 textos[10].text = "Resolução da tela";
                textos[11].text = "Volume da Música";
                textos[12].text = "Gráficos baixos<br><size=-5>(Habilite esta opção se você tiver um PC fraco ou gráficos integrados)";
                break;
            case 3: //italiano
                textos[0].text = "Opzioni di gioco";
                textos[1].text = "Volume";
                textos[2].text = "Sensibilità del mouse";
                textos[3].text = "Luminosità";
                textos[4].text = "Attiva Tutorial";
                textos[5].text = "Attiva obiettivi";
                textos[6].text = "Opzioni grafiche o visive";
                textos[7].text = "Limita FPS a 60";
                textos[8].text = "Esegui in modalità finestra";
                textos[9].text = "Indietro";
                textos[10].text = "Risoluzione dello schermo";
                textos[11].text = "Volume della musica";
                textos[12].text = "Grafica bassa<br><size=-5>(Abilita questa opzione se hai un PC debole o una grafica integrata)";

                break;
            case 4: //franceza
                textos[0].text = "Options de jeu";
                textos[1].text = "Volume";
                textos[2].text = "Sensibilité de la souris";
                textos[3].text = "Luminosité";
                textos[4].text = "Activer les tutoriels";
                textos[5].text = "Activer les réussites";
                textos[6].text = "Options graphiques ou visuelles";
                textos[7].text = "Limiter les FPS à 60";
                textos[8].text = "Exécuter en mode fenêtré";
                textos[9].text = "Retour";
                textos[10].text = "Résolution d'écran";
                textos[11].text = "Volume de la musique";
                textos[12].text = "Graphismes faibles<br><size=-5>(Activez cette option si votre PC ou votre carte graphique intégrée est faible)";
                break;
            case 5: //aleman
                textos[0].text = "Spieloptionen";
                textos[1].text = "Volume";
                textos[2].text = "Mausempfindlichkeit";
                textos[3].text = "Helligkeit";
                textos[4].text = "Tutorials aktivieren";
                textos[5].text = "Erfolge aktivieren";
                textos[6].text = "Grafik- oder visuelle Optionen";
                textos[7].text = "FPS auf 60 begrenzen";
                textos[8].text = "Im Fenstermodus ausführen";
                textos[9].text = "Zurück";
                textos[10].text = "Bildschirmauflösung";
                textos[11].text = "Musikvolumen";
                textos[12].text = "Niedrige Grafik<br><size=-5>(Aktivieren Sie diese Option, wenn Sie einen schwachen PC oder eine schwache integrierte Grafik haben)";
                break;
            case 6: //ruso
                textos[0].text = "Параметры игры";
                textos[1].text = "Объем";
                textos[2].text = "Чувствительность мыши";
                textos[3].text = "Яркость";
                textos[4].text = "Активировать учебники";
                textos[5].text = "Активировать достижения";
                textos[6].text = "Графические или визуальные параметры";
                textos[7].text = "Ограничение FPS до 60";
                textos[8].text = "Запустить в оконном режиме";
                textos[9].text = "Назад";
                textos[10].text = "Разрешение экрана";
                textos[11].text = "Громкость музыки";
                textos[12].text = "Низкая графика<br><size=-5>(Включите этот параметр, если у вас слабый ПК или встроенная графика)";
                break;
            case 7: //chino
                textos[0].text = "游戏选项";
                textos[1].text = "音量";
                textos[2].text = "鼠标灵敏度";
                textos[3].text = "亮度";
                textos[4].text = "激活教程";
                textos[5].text = "激活成就";
                textos[6].text = "图形或视觉选项";
                textos[7].text = "将 FPS 限制为 60";
                textos[8].text = "以窗口模式运行";
                textos[9].text = "返回";
                textos[10].text = "屏幕分辨率";
                textos[11].text = "音乐音量";
                textos[12].text = "低显卡<br><size=-5>（如果您的 PC 或集成显卡较弱，请启用此选项）";
                break;
            case 8: //japones
                textos[0].text = "ゲームオプション";
                textos[1].text = "ボリューム";
                textos[2].text = "マウスの感度";
                textos[3].text = "明るさ";
                textos[4].text = "チュートリアルをアクティブにする";
                textos[5].text = "実績をアクティブにする";
                textos[6].text = "グラフィックまたはビジュアル オプション";
                textos[7].text = "FPS を 60 に制限";
                textos[8].text = "ウィンドウモードで実行";
                textos[9].text = "戻る";
                textos[10].text = "画面解像度";
                textos[11].text = "音楽の音量";
                textos[12].text = "低グラフィックス<br><size=-5>(性能の低い PC または統合グラフィックスを使用している場合は、このオプションを有効にしてください)";
                break;
            case 9: //coreano
                textos[0].text = "게임 옵션";
                textos[1].text = "볼륨";
                textos[2].text = "마우스 감도";
                textos[3].text = "밝기";
                textos[4].text = "튜토리얼 활성화";
                textos[5].text = "업적 활성화";
                textos[6].text = "그래픽 또는 시각적 옵션";
                textos[7].text = "FPS를 60으로 제한";
                textos[8].text = "창모드로 실행";
                textos[9].text = "뒤로";
                textos[10].text = "화면 해상도";
                textos[11].text = "음악 볼륨";
                textos[12].text = "낮은 그래픽<br><size=-5>(PC나 통합 그래픽이 약한 경우 이 옵션을 활성화하십시오)";
                break;
                    
        }
    }
}
