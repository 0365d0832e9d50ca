/*
 * Runs an in-world radio at a market. When the market is open and input.clickOnce fires,
 * Interaction shows a question in the dialog, frees the cursor, stops camera movement, and offers
 * buttons that call back into this class. Each callback acts on the radio, then restores camera
 * movement, locks and hides the cursor, and disables the buttons. While the radio is on, Update
 * advances to the next of five clips whenever playback stops. Start copies master, input and lang
 * from the market and the dialog from the buttons, so the other methods depend on it having run.
 */
using UnityEngine;

public class RadioScript : MonoBehaviour
{
    public MarketController market;
    public BotonesDecisionesScript botones;
    DialogoScript dialog;

    public AudioSource emisor;
    public AudioClip Musica1;
    public AudioClip Musica2;
    public AudioClip Musica3;
    public AudioClip Musica4;
    public AudioClip Musica5;
    /// <summary>
    /// Index of the current clip, kept between 0 and 4 by CambiarMusica and mapped to Musica1
    /// through Musica5.
    /// </summary>
    public int MusicaIndex;
    /// <summary>
    /// While true, Update keeps music playing by moving on whenever a clip ends.
    /// </summary>
    public bool Encendido;

    MasterPlayer master;
    InputManager input;
    LangController lang;

    string Deberia;
    string AhoraNo;
    string Apagar;
    string Encender;
    string MusicaSiguiente;
    string MusicaAnterior;

    void Start()
    {
        master = market.master;
        input = market.input;
        lang = market.lang;

        dialog = botones.dialogo;

    }

    /// <summary>
    /// Clearing Encendido is what stops Update from restarting playback after the Stop.
    /// </summary>
    public void ApagarRadio()
    {
        Encendido = false;
        emisor.Stop();
        // Every callback ends with the same four steps, undoing what Interaction set up when the
        // choice was shown.
        master.ActivarCamaraMovimiento();
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        botones.DeshabilitarBotones();
    }
    public void EncenderRadio()
    {
        Encendido = true;
        // Adding 0 replays the clip at the current index instead of advancing.
        CambiarMusica(0);
        master.ActivarCamaraMovimiento();
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        botones.DeshabilitarBotones();

    }
    public void Regresar()
    {
        master.ActivarCamaraMovimiento();
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        botones.DeshabilitarBotones();

    }
    public void Siguiente()
    {
        CambiarMusica(1);
        master.ActivarCamaraMovimiento();
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        botones.DeshabilitarBotones();

    }
    public void Anterior()
    {
        CambiarMusica(-1);
        master.ActivarCamaraMovimiento();
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        botones.DeshabilitarBotones();

    }
    /// <summary>
    /// Calls master.ray.NoInteraccion unless market.Abierto is true. Otherwise it shows the red
    /// crosshair and acts only on input.clickOnce.
    /// </summary>
    void Interaction()
    {
        if (market.Abierto)
        {
            GenerateText();
            if (!Encendido)
            {
                master.ray.CrosshairRojo();

                if (input.clickOnce)
                {
                    // Deberia already reflects the current on/off state, because GenerateText ran
                    // at the top of this method.
                    dialog.NewDialog(Deberia, "#FFFFFF");
                    master.DesactivarCamaraMovimiento();
                    // When the radio is off there are two choices: turn it on, or close without
                    // change through Regresar.
                    botones.Nuevas2Decisiones(EncenderRadio, Regresar, Encender, AhoraNo);
                    // Invoke finds ActivarBotones by name, so renaming that method breaks this
                    // call without a compile error. The buttons become active 1.5 seconds after
                    // the dialog starts.
                    botones.Invoke("ActivarBotones", 1.5f);
                    Cursor.visible = true;
                    Cursor.lockState = CursorLockMode.None;
                }
            }
            else
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    dialog.NewDialog(Deberia, "#FFFFFF");
                    master.DesactivarCamaraMovimiento();
                    // When the radio is on there are three choices: turn it off, play the next
                    // clip or play the previous clip.
                    botones.NuevasDecisiones(ApagarRadio, Siguiente, Anterior, Apagar, MusicaSiguiente, MusicaAnterior);
                    botones.Invoke("ActivarBotones", 1.5f);
                    Cursor.visible = true;
                    Cursor.lockState = CursorLockMode.None;
                }
            }
        }
        else
        {
            master.ray.NoInteraccion();
        }
        GenerateText();
    }
    void Update()
    {
        if (Encendido)
        {
            if (!emisor.isPlaying)
            {
                // Also moves on when a clip finishes by itself, so play continues through the five
                // clips.
                CambiarMusica(1);
            }
        }
    }  
    /// <summary>
    /// Shifts the index by numero and wraps at both ends: 4 + 1 gives 5, which wraps to 0, and 0 -
    /// 1 gives -1, which wraps to 4. Any value above 4 becomes 0 and any value below 0 becomes 4,
    /// which is not a true modulo. The chosen clip is then assigned and started.
    /// </summary>
    void CambiarMusica(int numero)
    {
        MusicaIndex += numero;
        if(MusicaIndex < 0)
        {
            MusicaIndex = 4;
        }
        if (MusicaIndex > 4)
        {
            MusicaIndex = 0;
        }
        if(MusicaIndex == 0)
        {
            emisor.clip = Musica1;
        }
        if (MusicaIndex == 1)
        {
            emisor.clip = Musica2;
        }
        if (MusicaIndex == 2)
        {
            emisor.clip = Musica3;
        }
        if (MusicaIndex == 3)
        {
            emisor.clip = Musica4;
        }
        if (MusicaIndex == 4)
        {
            emisor.clip = Musica5;
        }
        emisor.Play();
    }
    /// <summary>
    /// Each LangIndex from 0 to 9 fills all six strings. The question text depends on Encendido, so
    /// it is rebuilt whenever Interaction runs. Any other index leaves the previous strings
    /// unchanged.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                if (Encendido)
                {
                    Deberia = "¿Deberia Apagar la radio?";
                }
                else
                {
                    Deberia = "¿Deberia encender la radio?";
                }
                AhoraNo = "Ahora no";
                Apagar = "Apagar";
                Encender = "Encender";
                MusicaAnterior = "Musica anterior";
                MusicaSiguiente = "Musica siguiente";
                break;
            case 1:
                if (Encendido)
                {
                    Deberia = "Should I turn off the radio?";
                }
                else
                {
                    Deberia = "Should I turn on the radio?";
                }
                AhoraNo = "Not now";
                Apagar = "Turn off";
                Encender = "Turn on";
                MusicaAnterior = "Previous Music";
                MusicaSiguiente = "Next Music";
                break;
            case 2:
                if (Encendido)
                {
                    Deberia = "Devo desligar o rádio?";
                }
                else
                {
                    Deberia = "Devo ligar o rádio?";
                }
                AhoraNo = "Agora não";
                Apagar = "Desligar";
                Encender = "Ligar";
                MusicaAnterior = "Música anterior";
                MusicaSiguiente = "Próxima música";
                break;
            case 3:
                if (Encendido)
                {
                    Deberia = "Devo spegnere la radio?";
                }
                else
                {
                    Deberia = "Devo accendere la radio?";
                }
                AhoraNo = "Non adesso";
                Apagar = "Spegnere";
                Encender = "Accendere";
                MusicaAnterior = "Musica precedente";
                MusicaSiguiente = "Musica successiva";
                break;
            case 4:
                if (Encendido)
                {
                    Deberia = "Dois-je désactiver la radio?";
                }
                else
                {
                    Deberia = "Dois-je allumer la radio?";
                }
                AhoraNo = "Pas maintenant";
                Apagar = "Éteindre";
                Encender = "Allumer";
                MusicaAnterior = "Musique précédente";
                MusicaSiguiente = "Musique suivante";
                break;
            case 5:
                if (Encendido)
                {
                    Deberia = "Soll ich das Radio ausschalten?";
                }
                else
                {
                    Deberia = "Soll ich Radio einschalten?";
                }
                AhoraNo = "Nicht jetzt";
                Apagar = "Abschalten";
                Encender = "Anmachen";
                MusicaAnterior = "Vorherige Musik";
                MusicaSiguiente = "Nächste Musik";
                break;
            case 6:
                if (Encendido)
                {
                    Deberia = "Стоит ли отключить радио?";
                }
                else
                {
                    Deberia = "Стоит ли включить радио?";
                }
                AhoraNo = "Не сейчас";
                Apagar = "Выключать";
                Encender = "Включать";
                MusicaAnterior = "Предыдущая музыка";
                MusicaSiguiente = "Следующая музыка";
                break;
            case 7:
                if (Encendido)
                {
                    Deberia = "我应该关闭收音机吗？";
                }
                else
                {
                    Deberia = "我应该打开收音机吗？";
                }
                AhoraNo = "现在不要";
                Apagar = "关";
                Encender = "打开";
                MusicaAnterior = "以前的音乐";
                MusicaSiguiente = "下一个音乐";
                break;
            case 8:
                if (Encendido)
                {
                    Deberia = "ラジオをオフにする必要がありますか？";
                }
                else
                {
                    Deberia = "ラジオをオンにする必要がありますか？";
                }
                AhoraNo = "今はやめろ";
                Apagar = "消す";
                Encender = "オンにする";
                MusicaAnterior = "以前の音楽";
                MusicaSiguiente = "次の音楽";
                break;
            case 9:
                if (Encendido)
                {
                    Deberia = "라디오를 끄야합니까?";
                }
                else
                {
                    Deberia = "라디오를 켜야합니까?";
                }
                AhoraNo = "지금은 아닙니다";
                Apagar = "끄다";
                Encender = "켜다";
                MusicaAnterior = "이전 음악";
                MusicaSiguiente = "다음 음악";
                break;
        }
    }
}
