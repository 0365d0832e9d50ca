/*
 * Loads each player setting from PlayerPrefs in Awake, writing a default first when the key is
 * absent, and then applies it to the engine, audio, camera or language controller. Each Aplicar or
 * Set method applies its field and writes it back to PlayerPrefs, so a caller can change a field
 * and call the matching method to apply and persist it. Music volumes are scaled against
 * per-source volumes captured at startup, and particle budgets against counts copied before any
 * reduction. A repeating timer counts minutes played, and quitting flushes PlayerPrefs to disk.
 */
using UnityEngine;


public class PrefsManager : MonoBehaviour
{
    public int Idioma;
    public float Sensibilidad;
    public float Brillo;
    public float Volumen;
    public float VolumenMusica;
    public int ResolutionIndex;
    private bool FullS;
    public int LimitFPS;
    public int QuiereVentana;
    public int QuiereLogro;
    public int QuiereTutorial;

    public int tiempoJugado;

    public int graficosBajos;

    public LangController lang;
    public GameObject MainCam;
    public MainMenuScript mainMenu;

    public AudioSource[] Musicas; public float[] VolumenesMusicas;

    public Color BrilloBajo; public Color BrilloAlto;

    public ParticleSystem[] ParticulasMapa;
    public int[] MaxParticulas;
    public float[] EmisionParticulas;
    private bool particulasInicializadas;

    private void Awake()
    {
        // Snapshots each music source's authored volume before AplicarVolumenMusica scales it.
        // VolumenesMusicas must be at least as long as Musicas.
        for (int i = 0; i < Musicas.Length; i++)
        {
            VolumenesMusicas[i] = Musicas[i].volume;
        }

        if (PlayerPrefs.HasKey("idioma"))
        {
            Idioma = PlayerPrefs.GetInt("idioma");
            ActualizarIdioma();
        }
        else
        {
            // On first run the language defaults to index 1, and the main menu is flagged to ask
            // for a language.
            PlayerPrefs.SetInt("idioma", 1);
            Idioma = PlayerPrefs.GetInt("idioma");
            mainMenu.necesitaIdioma = true;
            ActualizarIdioma();
        }

        
        // Window mode is read before resolution because SetVentana sets FullS, which SetResolution
        // passes to Screen.SetResolution.
        if (PlayerPrefs.HasKey("Ventana"))
        {
            QuiereVentana = PlayerPrefs.GetInt("Ventana");
            SetVentana();
        }
        else
        {
            PlayerPrefs.SetInt("Ventana", 0);
            QuiereVentana = PlayerPrefs.GetInt("Ventana");
            SetVentana();
        }


        
        if (PlayerPrefs.HasKey("FPS"))
        {
            LimitFPS = PlayerPrefs.GetInt("FPS");
            SetLimitFPS();
        }
        else
        {   
            PlayerPrefs.SetInt("FPS", 1);
            LimitFPS = PlayerPrefs.GetInt("FPS");
            SetLimitFPS();
        }

       
        if (PlayerPrefs.HasKey("Resolucion"))
        {
            ResolutionIndex = PlayerPrefs.GetInt("Resolucion");
            SetResolution();
        }
        else
        {
            // Default index 1 maps to 1280x720 in SetResolution.
            PlayerPrefs.SetInt("Resolucion", 1);
            ResolutionIndex = PlayerPrefs.GetInt("Resolucion");
            SetResolution();
        }

       
        if (PlayerPrefs.HasKey("sensible"))
        {
            Sensibilidad = PlayerPrefs.GetFloat("sensible");
            AplicarSensibilidad();
        }
        else
        {
            PlayerPrefs.SetFloat("sensible",50f);
            Sensibilidad = PlayerPrefs.GetFloat("sensible");
            AplicarSensibilidad();
        }

        if (PlayerPrefs.HasKey("volumen"))
        {
            Volumen = PlayerPrefs.GetFloat("volumen");
            AplicarVolumen();
        }
        else
        {
            PlayerPrefs.SetFloat("volumen", 1f);
            Volumen = PlayerPrefs.GetFloat("volumen");
            AplicarVolumen();
        }

        if (PlayerPrefs.HasKey("volumenMusica"))
        {
            VolumenMusica = PlayerPrefs.GetFloat("volumenMusica");
            AplicarVolumenMusica();
        }
        else
        {
            PlayerPrefs.SetFloat("volumenMusica", 1f);
            VolumenMusica = PlayerPrefs.GetFloat("volumenMusica");
            AplicarVolumenMusica();
        }

        if (PlayerPrefs.HasKey("brillo"))
        {
            Brillo = PlayerPrefs.GetFloat("brillo");
            AplicarBrillo();
        }
        else
        {
            PlayerPrefs.SetFloat("brillo", 0.5f);
            Brillo = PlayerPrefs.GetFloat("brillo");
            AplicarBrillo();
        }

        if (PlayerPrefs.HasKey("logros"))
        {
            QuiereLogro = PlayerPrefs.GetInt("logros");
            AplicarLogros();
        }
        else
        {
            PlayerPrefs.SetInt("logros",1);
            QuiereLogro = PlayerPrefs.GetInt("logros");
            AplicarLogros();
        }

        // Play time is kept in minutes: TiempoJugado adds one every 60 s, starting a minute after
        // Awake.
        if (PlayerPrefs.HasKey("timePlayed"))
        {
            tiempoJugado = PlayerPrefs.GetInt("timePlayed");
            InvokeRepeating("TiempoJugado", 60f , 60f);
        }
        else
        {
            PlayerPrefs.SetInt("timePlayed", 0);
            tiempoJugado = PlayerPrefs.GetInt("timePlayed");
            InvokeRepeating("TiempoJugado", 60f, 60f);
        }

        if (PlayerPrefs.HasKey("tutos"))
        {
            QuiereTutorial = PlayerPrefs.GetInt("tutos");
            AplicarTutoriales();
        }
        else
        {
            PlayerPrefs.SetInt("tutos", 1);
            QuiereTutorial = PlayerPrefs.GetInt("tutos");
            AplicarTutoriales();
        }

        // CopiarParticulas runs before AplicarGraficos so the full-quality counts are stored
        // before the low setting divides them.
        if (PlayerPrefs.HasKey("graficosBajos"))
        {
            graficosBajos = PlayerPrefs.GetInt("graficosBajos");
            CopiarParticulas();
            AplicarGraficos();
        }
        else
        {
            PlayerPrefs.SetInt("graficosBajos", 0);
            graficosBajos = PlayerPrefs.GetInt("graficosBajos");
            CopiarParticulas();
            AplicarGraficos();
        }
    }

    /// <summary>
    /// Sets the quality level to the graficosBajos index and scales the map particles. Low (1)
    /// divides the current max particles and emission rate by 5; for example, 500 particles at 20/s
    /// become 100 at 4/s, with integer division for the count. Max (0) restores the copied values,
    /// but only after particles have been applied once, so a first call at 0 leaves the authored
    /// values.
    /// </summary>
    public void AplicarGraficos()
    {
        QualitySettings.SetQualityLevel(graficosBajos, true);
        switch (graficosBajos)
        {
            case 0: //MAXIMO 
                if (particulasInicializadas)
                {
                    for (int i = 0; i < ParticulasMapa.Length; i++)
                    {
                        var main = ParticulasMapa[i].main;
                        main.maxParticles = MaxParticulas[i];
                        var emis = ParticulasMapa[i].emission;
                        emis.rateOverTime = EmisionParticulas[i];
                    }
                }
                break;

            case 1: //BAJOS
                for (int i = 0; i < ParticulasMapa.Length; i++)
                {
                    var main = ParticulasMapa[i].main;
                    main.maxParticles = main.maxParticles / 5;
                    var emis = ParticulasMapa[i].emission;
                    emis.rateOverTime = emis.rateOverTime.constant / 5f;
                }
                break;
        }
        particulasInicializadas = true;
        PlayerPrefs.SetInt("graficosBajos", graficosBajos);
    }

    public void CopiarParticulas()
    {
        for (int i = 0; i < ParticulasMapa.Length; i++)
        {
            var main = ParticulasMapa[i].main;
            MaxParticulas[i] = main.maxParticles;
            var emis = ParticulasMapa[i].emission;
            EmisionParticulas[i] = emis.rateOverTime.constant;
        }
    }

    /// <summary>
    /// A sensitivity of zero is ignored: nothing is applied or saved.
    /// </summary>
    public void AplicarSensibilidad()
    {
        if (Sensibilidad != 0)
        {
            MainCam.GetComponent<FPSMouse>().mouseSensitivity = Sensibilidad;
            PlayerPrefs.SetFloat("sensible", Sensibilidad);
        }
    }

    /// <summary>
    /// Music volume is a factor on each source's authored volume: with an authored 0.8 and
    /// VolumenMusica 0.5, the source plays at 0.4. Mathf.Lerp clamps the factor to 0–1.
    /// </summary>
    public void AplicarVolumenMusica()
    {
        for (int i = 0; i<Musicas.Length; i++)
        {
            Musicas[i].volume = Mathf.Lerp(0f, VolumenesMusicas[i], VolumenMusica);
        }
        PlayerPrefs.SetFloat("volumenMusica", VolumenMusica);
    }

    public void AplicarVolumen()
    {
        // AudioListener.volume is global and scales every sound.
        AudioListener.volume = Volumen;
        PlayerPrefs.SetFloat("volumen", Volumen);

    }

    /// <summary>
    /// Brillo picks the ambient color between BrilloBajo at 0 and BrilloAlto at 1, and Color.Lerp
    /// clamps it to that range.
    /// </summary>
    public void AplicarBrillo()
    {
        RenderSettings.ambientLight = Color.Lerp(BrilloBajo,BrilloAlto,Brillo);
        PlayerPrefs.SetFloat("brillo", Brillo);
    }

    /// <summary>
    /// Indices 0 to 6 map to fixed sizes from 854x480 up to 3840x2160. Any other index leaves the
    /// screen unchanged but is still saved.
    /// </summary>
    public void SetResolution()
    {
        switch(ResolutionIndex)
        {
            case 0:
                Screen.SetResolution(854, 480, FullS);
                break;
            case 1:
                Screen.SetResolution(1280, 720, FullS);
                break;
            case 2:
                Screen.SetResolution(1366, 768, FullS);
                break;
            case 3:
                Screen.SetResolution(1440, 900, FullS);
                break;
            case 4:
                Screen.SetResolution(1920, 1080, FullS);
                break;
            case 5:
                Screen.SetResolution(2560, 1440, FullS);
                break;
            case 6:
                Screen.SetResolution(3840, 2160, FullS);
                break;
        }
        PlayerPrefs.SetInt("Resolucion", ResolutionIndex);

    }

    /// <summary>
    /// 0 removes the frame cap, since -1 is the platform default, and 1 caps at 60. vSync is turned
    /// off in both cases so that targetFrameRate takes effect.
    /// </summary>
    public void SetLimitFPS()
    {
        PlayerPrefs.SetInt("FPS", LimitFPS);
        switch (LimitFPS)
        {
            case 0:
                QualitySettings.vSyncCount = 0;
                Application.targetFrameRate = -1;
                break;
            case 1:
                QualitySettings.vSyncCount = 0;
                Application.targetFrameRate = 60;
                break;
        }
    }

    /// <summary>
    /// 0 is fullscreen and 1 is windowed; FullS keeps the choice for SetResolution.
    /// </summary>
    public void SetVentana()
    {
        PlayerPrefs.SetInt("Ventana", QuiereVentana);

        switch (QuiereVentana)
        {
            case 0:
                Screen.fullScreen = true;
                FullS = true;
                break;

            case 1:
                Screen.fullScreen = false;
                FullS = false;
                break;
        }
    }

    /// <summary>
    /// The logros choice is only stored here.
    /// </summary>
    public void AplicarLogros()
    {
        PlayerPrefs.SetInt("logros", QuiereLogro);
    }

    public void AplicarTutoriales()
    {
        PlayerPrefs.SetInt("tutos", QuiereTutorial);
    }

    public void ActualizarIdioma()
    {
        lang.LangIndex = Idioma;
        PlayerPrefs.SetInt("idioma", Idioma);
    }

    void TiempoJugado() {
        tiempoJugado++; PlayerPrefs.SetInt("timePlayed", tiempoJugado);
    }

    /// <summary>
    /// Writes all pending PlayerPrefs changes to disk on exit.
    /// </summary>
    private void OnApplicationQuit()
    {
        PlayerPrefs.Save();
    }

};
