/*
 * Runs the main menu scene. It plays a fading intro of logo and texts, waits for any key, mouse
 * click or gamepad input, and then sends menu buttons to new game, load, options, info, stats,
 * language choice or quit. Camera moves share a small protocol: a caller stores the current pose
 * in CamActualPos/CamActualRot, zeroes CamProgress and sets CamState, and Update then lerps toward
 * the matching fixed pose and sets CamState back to 0 on arrival. The flag doOnce locks out a
 * second transition while one is running. Start reads the "Reintentar" preference to choose
 * between showing the menu and going straight back into a loaded game.
 */
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;

public class MainMenuScript : MonoBehaviour
{

    [Header("Objetos Importantes")]
    public GameObject Player;
    public GameObject PlayerCanvas;
    public GameObject PlayerParticulas;
    public GameObject MenuCam;
    public GameObject MenuCanvas;
    public GameObject Carteles;
    /// <summary>
    /// Index 0 must hold an Image (the logo), indices 1 and 2 TextMeshProUGUI texts, and index 3
    /// the object shown once the texts have faded in; every entry is hidden when the player presses
    /// a key.
    /// </summary>
    public GameObject[] UIIntroObjs;
    public GameObject PlayerPostProcess;
    public GameObject MenuPostProcess;
    /// <summary>
    /// Indices 2, 3, 4 and 5 must carry a BotonAnimCarteles, which IrAOpciones, IraStats, IraInfo
    /// and IrAIdioma stop; ActivarBotones and DesactivarBotones toggle the whole array.
    /// </summary>
    public GameObject[] Botones;
    /// <summary>
    /// EscogerIdiomasCoroutine reads index 1 as a TextMeshProUGUI title and indices 2 to 13 as
    /// Images, so the array needs at least 14 entries.
    /// </summary>
    public GameObject[] BotonesIdioma;
    public GameObject PosteMenu;
    public GameObject PosteReemplazoMenu;
    public GameObject OpcionesCanvas;
    public GameObject InfoCanvas;
    public GameObject InfoStats;

    [Header("Componentes Importantes")]
    public InputManager input;
    public BlackscreenScript blackscreen;
    public Animator CamAnim;
    /// <summary>
    /// GenerateText fills indices 0 to 9; 7 and 8 are warnings toggled by TienePartida,
    /// NoTienePartida and DeshabilitarTextosFlotantes, and 9 needs an Animator for ActivarBotones.
    /// </summary>
    public TextMeshPro[] Textos;
    public LangController lang;
    public PeatonSpawner[] spawnersPeatones;
    public CarroSpawner[] spawnersCarros;
    public PrefsManager prefs;
    /// <summary>
    /// Looked up in Start from OpcionesCanvas rather than assigned in the inspector.
    /// </summary>
    OpcionesScript opscript;
    public StartCutsceneScript startScript;
    public SpecialObjectPacker apartamentoPacker;
    public SpecialObjectPacker condominioPacker;
    public SaveController save;

    [Header("Valores")]
    public int CamState;
    /// <summary>
    /// Lerp factor for the current camera move; Update raises it each frame from 0.
    /// </summary>
    public float CamProgress;
    /// <summary>
    /// When true, the first key press in the intro opens language selection instead of the main
    /// buttons.
    /// </summary>
    public bool necesitaIdioma;
    /// <summary>
    /// Lock shared by every menu action: each sets it to true when it starts a transition, and only
    /// the end of Introduccion and setIdioma clear it here.
    /// </summary>
    public bool doOnce;

    [Header("Posiciones")]
    public Vector3 CamPos1;
    /// <summary>
    /// Rotations are private and set in Start, while the matching positions come from the
    /// inspector.
    /// </summary>
    Quaternion CamRot1;
    public Vector3 CamPos2;
    Quaternion CamRot2;
    public Vector3 CamPos3;
    Quaternion CamRot3;
    public Vector3 CamPos4;
    Quaternion CamRot4;
    [HideInInspector]
    public Vector3 CamActualPos;
    [HideInInspector]
    public Quaternion CamActualRot;

    void Start()
    {
        // Must run before HabilitarMenuOpciones, which writes to opscript.
        opscript = OpcionesCanvas.GetComponent<OpcionesScript>();

        //POSICIONES DE CAMARA
        //----------------------
        //Inicial
        CamRot1 = new Quaternion(-0.2459f, 0.26405f, 0.06981f, 0.93002f);
        //2
        CamRot2 = new Quaternion(-0.03069f, 0.50965f, 0.04560f, 0.85862f);
        //3
        CamRot3 = new Quaternion(-0.47127f, 0.43301f, 0.26784f, 0.72019f);
        //4
        CamRot4 = new Quaternion(-0.00540f, 0.02062f, 0.00011f, 0.99977f);

        // GetInt returns 0 when the key does not exist, so a first launch shows the menu; values
        // other than 0 and 1 leave the scene as loaded.
        if (PlayerPrefs.GetInt("Reintentar") == 0)
        {
            //Activar que no hay que volver a cargar la partida desde la escena del menu
            ComenzarMenu();

        } else if (PlayerPrefs.GetInt("Reintentar") == 1)
        {
            //Si hay que volver a cargar el juego desde el principio
            blackscreen.Oscurecer();
            // Shares cargarCoroutine with the Load button, but passes false where cargarPartida
            // passes true.
            save.CargarPartida(false);
            StartCoroutine(cargarCoroutine());

            //Volvemos a generar los idiomas
            input.GenerateText();

            // The menu camera is not needed on this path because cargarCoroutine switches straight
            // to the player objects.
            MenuCam.SetActive(false);

            //Volvemos a ponerle el estado de Reinicio a Neutro
            PlayerPrefs.SetInt("Reintentar", 0);
            PlayerPrefs.Save();
        }

    }

    /// <summary>
    /// Puts the scene in menu mode, the reverse of the object swap in NuevaPartidaCoroutine and
    /// cargarCoroutine, then starts the intro.
    /// </summary>
    public void ComenzarMenu()
    {
        Player.SetActive(false);
        PlayerCanvas.SetActive(false);
        PlayerParticulas.SetActive(false);
        MenuCam.SetActive(true);
        MenuCanvas.SetActive(true);
        Carteles.SetActive(true);
        PosteMenu.SetActive(true);
        PosteReemplazoMenu.SetActive(false);
        PlayerPostProcess.SetActive(false);
        MenuPostProcess.SetActive(true);

        // Places the camera at pose 1, so later moves to poses 2, 3 and 4 begin from a known spot.
        MenuCam.transform.position = CamPos1;
        MenuCam.transform.rotation = CamRot1;
        // Plays the camera animation at half speed during the intro; Introduccion sets it back to
        // 1 after the key press.
        CamAnim.Play("Anim");
        CamAnim.speed = 0.5f;

        blackscreen.Oscurecer();

        // Stops pedestrians and cars from spawning while the menu is shown; both game-start paths
        // turn spawning back on.
        foreach (PeatonSpawner c in spawnersPeatones)
        {
            c.PuedeSpawnear = false;
        }
        
        foreach (CarroSpawner c in spawnersCarros)
        {
            c.PuedeSpawnear = false;
        }

        StartCoroutine(Introduccion());

    }

    IEnumerator Introduccion()
    {
        // Stores the listener volume before muting so that DesatenuarSonido can raise it back to
        // the same level.
        float oldVolume = AudioListener.volume;
        AudioListener.volume = 0;
        // Waits one frame after muting before changing the cursor and starting the timed steps.
        yield return null;

        


        // Frees and shows the cursor so the menu can be used with the mouse.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        yield return new WaitForSeconds(1);

        // Raises the volume at 1 per second, so a stored volume of 1 comes back in about one
        // second.
        StartCoroutine(DesatenuarSonido(oldVolume));

        // Sets the blackscreen to state 2 before running it.
        blackscreen.BlackState = 2;
        blackscreen.Correr();

        yield return new WaitForSeconds(2);

        //Activar el Logo
        UIIntroObjs[0].SetActive(true);
        Image Logo = UIIntroObjs[0].GetComponent<Image>();
        Color c = new Color(1, 1, 1, 0);
        Logo.color = c;

        // Alpha grows by 0.5 per second, so the logo takes about two seconds to fade in.
        while (c.a < 1)
        {
            Logo.color = c;
            c.a += Time.deltaTime * 0.5f;
            yield return null;
        }

        yield return new WaitForSeconds(0.5f);
        
        // Reuses the same Color with its alpha reset, so the two texts fade in the same white as
        // the logo.
        c.a = 0;

        //Activar Textos
        UIIntroObjs[1].SetActive(true);
        UIIntroObjs[2].SetActive(true);
        // Both texts receive the same color each frame, so they fade in together over about two
        // seconds.
        TextMeshProUGUI textoInfo = UIIntroObjs[1].GetComponent<TextMeshProUGUI>();
        TextMeshProUGUI textoVer = UIIntroObjs[2].GetComponent<TextMeshProUGUI>();
        textoInfo.color = c; textoVer.color = c;

        while (c.a < 1)
        {
            textoInfo.color = c; textoVer.color = c;
            c.a += Time.deltaTime * 0.5f;
            yield return null;
        }

        yield return new WaitForSeconds(0.5f);

        // Fills Textos in the current language before the prompt and buttons can appear.
        GenerateText();

        UIIntroObjs[3].SetActive(true);

        // Loop flag: the wait loop ends when a press sets it to 2, and the language path leaves
        // through yield break instead.
        int ContinuarVariable = 0;

        while (ContinuarVariable < 1)
        {
            bool presionado = false;

            //Teclado
            if (!input.usandoMando)
            {
                if (Keyboard.current.anyKey.wasPressedThisFrame || Mouse.current.leftButton.wasPressedThisFrame || Mouse.current.rightButton.wasPressedThisFrame)
                {
                    presionado = true;
                }
            }
            else
            //Gamepad
            {
                // Any control on the current gamepad counts, so any button or stick that reads as
                // pressed ends the wait.
                foreach (var cosa in Gamepad.current.allControls)
                {
                    if (cosa.IsPressed())
                    {
                        presionado = true;
                    }
                }
            }




            if (presionado)
            {
                //Desactivar cartel
                foreach (GameObject go in UIIntroObjs)
                {
                    go.SetActive(false);
                }

                //Entramos al menú de opciones
                if (!necesitaIdioma)
                {
                    CamActualPos = MenuCam.transform.position;
                    CamActualRot = MenuCam.transform.rotation;
                    CamProgress = 0;
                    CamState = 1;
                }
                else
                {
                    // Ends the intro here; setIdioma later returns the camera to pose 2, clears
                    // doOnce and shows the buttons.
                    IrAIdioma();
                    yield break;
                }

               
                ContinuarVariable = 2;
            }

            yield return null;
        }
        
        // Restores full animation speed, and the 1.25 second wait lets the pose 2 move (about 1.18
        // seconds at 0.85 per second) finish before doOnce is cleared and the buttons appear.
        CamAnim.speed = 1f;
        yield return new WaitForSeconds(1.25f);
        doOnce = false;

        ActivarBotones();
        yield break;
        
    }

    // Update is called once per frame
    void Update()
    {
        // Each case lerps from the captured start pose with CamProgress; Lerp clamps the factor to
        // 1, so the camera lands exactly on the target and the else branch resets the state. At
        // 0.85 per second, states 1 and 2 take about 1.18 seconds; state 3 at 0.5 per second takes
        // 2 seconds. If the camera already sits at the target position, the state resets without
        // touching rotation.
        switch (CamState)
        {
            case 3:
                if (MenuCam.transform.position != CamPos4)
                {
                    MenuCam.transform.position = Vector3.Lerp(CamActualPos, CamPos4, CamProgress);

                    MenuCam.transform.rotation = Quaternion.Lerp(CamActualRot, CamRot4, CamProgress);

                    CamProgress += Time.deltaTime * 0.5f;
                }
                else
                {
                    CamProgress = 0;
                    CamState = 0;
                    
                }
                break;
            case 2:
                if (MenuCam.transform.position != CamPos3)
                {
                    MenuCam.transform.position = Vector3.Lerp(CamActualPos, CamPos3, CamProgress);

                    MenuCam.transform.rotation = Quaternion.Lerp(CamActualRot, CamRot3, CamProgress);

                    CamProgress += Time.deltaTime * 0.85f;
                }
                else
                {
                    CamProgress = 0;
                    CamState = 0;
                }
                break;
            case 1:
                if (MenuCam.transform.position != CamPos2)
                {
                    MenuCam.transform.position = Vector3.Lerp(CamActualPos, CamPos2, CamProgress);

                    MenuCam.transform.rotation = Quaternion.Lerp(CamActualRot, CamRot2, CamProgress);

                    CamProgress += Time.deltaTime * 0.85f;
                }
                else
                {
                    CamProgress = 0;
                    CamState = 0;
                }
                break;
        }
    }

    /// <summary>
    /// The doOnce guard stops repeated clicks from starting more than one new game.
    /// </summary>
    public void ComenzarNuevaPartida()
    {
        if (!doOnce)
        {
            CamActualPos = MenuCam.transform.position;
            CamActualRot = MenuCam.transform.rotation;
            CamProgress = 0;
            // Pose 4 is the slowest move (2 seconds), and it keeps running until this object is
            // disabled at 2 seconds in NuevaPartidaCoroutine.
            CamState = 3;

            StartCoroutine(NuevaPartidaCoroutine());

            input.GenerateText();

            doOnce = true;
        }
    }

    IEnumerator NuevaPartidaCoroutine()
    {
        // Waits 0.5 seconds, then runs the blackscreen in state 1 and fades the volume out at 1
        // per second.
        yield return new WaitForSeconds(0.5f);

        blackscreen.BlackState = 1;
        blackscreen.Correr();

        // The volume is read before the fade-out starts, so StartIntroduccion later receives the
        // level from before it was faded.
        float OldV = AudioListener.volume;
        StartCoroutine(AtenuarSonido(OldV));

        // After 1.5 seconds in total, the menu objects are swapped for the player objects.
        yield return new WaitForSeconds(1.5f);

        Player.SetActive(true);
        PlayerCanvas.SetActive(true);
        PlayerParticulas.SetActive(true);
        MenuCam.SetActive(false);
        MenuCanvas.SetActive(false);
        Carteles.SetActive(false);
        PosteMenu.SetActive(false);
        PosteReemplazoMenu.SetActive(true);
        PlayerPostProcess.SetActive(true);
        MenuPostProcess.SetActive(false);


        // Called after Player is activated so that MasterPlayer is on an active object.
        Player.GetComponent<MasterPlayer>().DesactivarCamaraMovimiento();

        foreach (PeatonSpawner c in spawnersPeatones)
        {
            c.PuedeSpawnear = true;
        }

        foreach (CarroSpawner c in spawnersCarros)
        {
            c.PuedeSpawnear = true;
        }

        /*Ultimo retoque menú*/
        startScript.StartIntroduccion(OldV);

        // Starting a new game deletes the existing save file, as the warning text at index 7 tells
        // the player.
        if (save.CheckSave())
        {
            ES3.DeleteFile("TerminalSave.es3");
        }

        // Disabling this object stops Update and every coroutine this component started, including
        // the volume fade.
        this.gameObject.SetActive(false);
        yield break;

    }

    /// <summary>
    /// Hides the buttons, moves the camera to pose 3 and opens the options canvas after 1.2
    /// seconds, a little later than the 1.18 second move.
    /// </summary>
    public void IrAOpciones()
    {
        if(doOnce == false) {

        //Desactivar el BotonAnimCarteles si esque está activado
            if (Botones[2].GetComponent<BotonAnimCarteles>().isActiveAndEnabled)
            {
                Botones[2].GetComponent<BotonAnimCarteles>().StopAnim();
            }

        DesactivarBotones();

        CamActualPos = MenuCam.transform.position;

        CamActualRot = MenuCam.transform.rotation;

        CamProgress = 0;

        CamState = 2;

        // Invoke finds the method by its name, so renaming HabilitarMenuOpciones breaks this call
        // without a compile error.
        Invoke("HabilitarMenuOpciones", 1.2f);

        doOnce = true;
        }
    }

    void HabilitarMenuOpciones()
    {
        OpcionesCanvas.SetActive(true);

        // Marks the options canvas as opened from the main menu.
        opscript.deDondeViene = 0;
    }

    /// <summary>
    /// Same pattern as IrAOpciones, but it stops the animation on Botones[4] and shows InfoCanvas.
    /// </summary>
    public void IraInfo()
    {
        if(doOnce == false) {

            //Desactivar el BotonAnimCarteles si esque está activado
            if (Botones[4].GetComponent<BotonAnimCarteles>().isActiveAndEnabled)
            {
                Botones[4].GetComponent<BotonAnimCarteles>().StopAnim();
            }

        DesactivarBotones();

        CamActualPos = MenuCam.transform.position;

        CamActualRot = MenuCam.transform.rotation;

        CamProgress = 0;

        CamState = 2;

        Invoke("HabilitarInfo", 1.2f);

        doOnce = true;
        }
    }

    /// <summary>
    /// Same pattern as IrAOpciones, but it stops the animation on Botones[3] and shows InfoStats.
    /// </summary>
    public void IraStats()
    {
        if(doOnce == false) {

            //Desactivar el BotonAnimCarteles si esque está activado
            if (Botones[3].GetComponent<BotonAnimCarteles>().isActiveAndEnabled)
            {
                Botones[3].GetComponent<BotonAnimCarteles>().StopAnim();
            }

        DesactivarBotones();

        CamActualPos = MenuCam.transform.position;

        CamActualRot = MenuCam.transform.rotation;

        CamProgress = 0;

        CamState = 2;

        Invoke("HabilitarStats", 1.2f);

        doOnce = true;
        }
    }

    public void HabilitarInfo()
    {
        InfoCanvas.SetActive(true);
    }

    public void HabilitarStats()
    {
        InfoStats.SetActive(true);
    }

    /// <summary>
    /// Unlike the other menu actions, this freezes the camera animation; setIdioma starts it again.
    /// </summary>
    public void IrAIdioma()
    {
        if (doOnce == false)
        {

            //Desactivar el BotonAnimCarteles si esque está activado
            if (Botones[5].GetComponent<BotonAnimCarteles>().isActiveAndEnabled)
            {
                Botones[5].GetComponent<BotonAnimCarteles>().StopAnim();
            }

            CamActualPos = MenuCam.transform.position;

            CamActualRot = MenuCam.transform.rotation;

            CamProgress = 0;

            CamState = 2;

            CamAnim.speed = 0f;

            StartCoroutine(EscogerIdiomasCoroutine());

            doOnce = true;


        }
    }

    /// <summary>
    /// Hides the main buttons, waits out the pose 3 move, then fades the title and twelve language
    /// buttons in over about one second.
    /// </summary>
    IEnumerator EscogerIdiomasCoroutine()
    {
        DesactivarBotones();
        yield return new WaitForSeconds(1.2f);

        foreach(GameObject go in BotonesIdioma)
        {
            go.SetActive(true);
        }

        TextMeshProUGUI titulo = BotonesIdioma[1].GetComponent<TextMeshProUGUI>();
        Image btn1 = BotonesIdioma[2].GetComponent<Image>();
        Image btn2 = BotonesIdioma[3].GetComponent<Image>();
        Image btn3 = BotonesIdioma[4].GetComponent<Image>();
        Image btn4 = BotonesIdioma[5].GetComponent<Image>();
        Image btn5 = BotonesIdioma[6].GetComponent<Image>();
        Image btn6 = BotonesIdioma[7].GetComponent<Image>();
        Image btn7 = BotonesIdioma[8].GetComponent<Image>();
        Image btn8 = BotonesIdioma[9].GetComponent<Image>();
        Image btn9 = BotonesIdioma[10].GetComponent<Image>();
        Image btn10 = BotonesIdioma[11].GetComponent<Image>();
        Image btn11 = BotonesIdioma[12].GetComponent<Image>();
        Image btn12 = BotonesIdioma[13].GetComponent<Image>();

        // Clicks are blocked while the buttons are still transparent; they are enabled again only
        // after the fade ends.
        btn1.raycastTarget = false;
        btn2.raycastTarget = false;
        btn3.raycastTarget = false;
        btn4.raycastTarget = false;
        btn5.raycastTarget = false;
        btn6.raycastTarget = false;
        btn7.raycastTarget = false;
        btn8.raycastTarget = false;
        btn9.raycastTarget = false;
        btn10.raycastTarget = false;
        btn11.raycastTarget = false;
        btn12.raycastTarget = false;

        Color c = new Color(1, 1, 1, 0);
        titulo.color = c;
        btn1.color = c;
        btn2.color = c;
        btn3.color = c;
        btn4.color = c;
        btn5.color = c;
        btn6.color = c;
        btn7.color = c; 
        btn8.color = c;
        btn9.color = c;
        btn10.color = c;
        btn11.color = c;
        btn12.color = c;

        while(c.a < 1)
        {
            titulo.color = c;  
            btn1.color = c; 
            btn2.color = c; 
            btn3.color = c;
            btn4.color = c;
            btn5.color = c;
            btn6.color = c;
            btn7.color = c; 
            btn8.color = c;
            btn9.color = c;
            btn10.color = c;
            btn11.color = c;
            btn12.color = c;

            c.a += Time.deltaTime * 1f;
            yield return null;
        }

        // Waits one more frame so the last alpha step is drawn before clicks are allowed.
        yield return null;
        btn1.raycastTarget = true; btn2.raycastTarget = true; btn3.raycastTarget = true; btn4.raycastTarget = true; btn5.raycastTarget = true;
        btn6.raycastTarget = true; btn7.raycastTarget = true; btn8.raycastTarget = true; btn9.raycastTarget = true; btn10.raycastTarget = true;
        btn11.raycastTarget = true; btn12.raycastTarget = true;
        yield break;

    }

    /// <summary>
    /// Idioma is the language index passed in by the button; after it is stored and applied through
    /// prefs, the menu texts are rebuilt.
    /// </summary>
    public void setIdioma(int Idioma)
    {
        foreach (GameObject go in BotonesIdioma)
        {
            go.SetActive(false); 
        }
        prefs.Idioma = Idioma;
        prefs.ActualizarIdioma();
        GenerateText();
        // Clearing this means the next intro goes straight to the main buttons.
        necesitaIdioma = false;

        CamActualPos = MenuCam.transform.position;
        CamActualRot = MenuCam.transform.rotation;
        CamProgress = 0;
        CamState = 1;
        CamAnim.speed = 1f;
        // The lock is released at once, even though the buttons appear only 1.25 seconds later,
        // after the move back to pose 2.
        doOnce = false;

        Invoke("ActivarBotones", 1.25f);
    }
    
    /// <summary>
    /// Shows the "save exists" warning only when a save is present; DeshabilitarTextosFlotantes
    /// hides it.
    /// </summary>
    public void TienePartida()
    {
        if (save.CheckSave())
        {
            Textos[7].enabled = true;
        }
    }

    /// <summary>
    /// Shows the "no save to load" warning only when there is no save.
    /// </summary>
    public void NoTienePartida()
    {
        if (!save.CheckSave())
        {
            Textos[8].enabled = true;
        }
    }


    /// <summary>
    /// Does nothing unless a save exists, so with no save the Load button only relies on the
    /// NoTienePartida warning.
    /// </summary>
    public void cargarPartida()
    {
        
        if (save.CheckSave() && doOnce == false)
        {

            CamActualPos = MenuCam.transform.position;

            CamActualRot = MenuCam.transform.rotation;

            CamProgress = 0;

            CamState = 3;

            //Cargar Partida
            save.CargarPartida(true);
            // Switches to gameplay after 1.2 seconds, while the 2 second move to pose 4 is still
            // running.
            StartCoroutine(cargarCoroutine());

            input.GenerateText();

            doOnce = true;
        }
    }

    /// <summary>
    /// Performs the same object swap as NuevaPartidaCoroutine, but with no blackscreen, no volume
    /// fade, no camera lock on the player and no start cutscene.
    /// </summary>
    IEnumerator cargarCoroutine()
    {
        yield return new WaitForSeconds(1.2f);

        Player.SetActive(true);
        PlayerCanvas.SetActive(true);
        PlayerParticulas.SetActive(true);
        MenuCam.SetActive(false);
        MenuCanvas.SetActive(false);
        Carteles.SetActive(false);
        PosteMenu.SetActive(false);
        PosteReemplazoMenu.SetActive(true);
        PlayerPostProcess.SetActive(true);
        MenuPostProcess.SetActive(false);

        foreach (PeatonSpawner c in spawnersPeatones)
        {
            c.PuedeSpawnear = true;
        }

        foreach (CarroSpawner c in spawnersCarros)
        {
            c.PuedeSpawnear = true;
        }

        // Disabling this object ends Update, so the camera move stops mid-way.
        this.gameObject.SetActive(false);

        yield break;
    }

    public void DeshabilitarTextosFlotantes()
    {
        Textos[7].enabled = false;
        Textos[8].enabled = false;
    }

    public void quitarJuego()
    {
        // Has no effect when running in the editor.
        Application.Quit();
    }

    /// <summary>
    /// Raises the volume by 1 per second until it reaches oldV; if oldV is 0, the loop ends after
    /// the first frame.
    /// </summary>
    IEnumerator DesatenuarSonido(float oldV)
    {
        int Variable = 0;
        //sube el sonido hasta el volumen original
        while (Variable < 1)
        {
            if (AudioListener.volume < oldV)
            {
                AudioListener.volume += Time.deltaTime * 1f;
            }
            else
            {
                Variable = 2;
            }
            yield return null;
        }
    }


    /// <summary>
    /// Lowers the volume by 1 per second until it reaches 0 or less; the oldV argument is not read.
    /// </summary>
    IEnumerator AtenuarSonido(float oldV)
    {
        int Variable = 0;

        //baja el sonido al mínimo
        while (Variable < 1)
        {
            if (AudioListener.volume > 0)
            {
                AudioListener.volume -= Time.deltaTime * 1f;
            }
            else
            {
                Variable = 2;
            }
            yield return null;
        }
    }

    public void ActivarBotones()
    {
        foreach(GameObject go in Botones)
        {
            go.SetActive(true);
        }

        // Restarts the animation on the text at index 9 each time the buttons appear.
        Textos[9].GetComponent<Animator>().Play("Anim");
    }

    public void DesactivarBotones()
    {
        foreach(GameObject go in Botones)
        {
            go.SetActive(false);
        }
    }

    public void GenerateText()
    {

        // Index order: 0 new game, 1 load, 2 options, 3 statistics, 4 information, 5 change
        // language, 6 exit, 7 and 8 save warnings, 9 follow message with a down arrow. A LangIndex
        // outside 0 to 9 leaves the texts unchanged.
        switch (lang.LangIndex)
        {
            //Español
            case 0:

                Textos[0].text = "Nueva Partida";
                Textos[1].text = "Cargar Partida";
                Textos[2].text = "Opciones";
                Textos[3].text = "Tus Estadisticas";
                Textos[4].text = "Informacion";
                Textos[5].text = "Cambiar Idioma";
                Textos[6].text = "Salir";
                Textos[7].text = "← Ya tienes una partida guardada, si comienzas una nueva, se borrara";
                Textos[8].text = "← No tienes ninguna partida guardada para cargar";
                Textos[9].text = "Sigue al desarrollador o reporta bugs! \u2193";
                break;
            //Inglés
            case 1:

                Textos[0].text = "New Game";
                Textos[1].text = "Load Game";
                Textos[2].text = "Options";
                Textos[3].text = "Your Statistics";
                Textos[4].text = "Information";
                Textos[5].text = "Change Language";
                Textos[6].text = "Exit";
                Textos[7].text = "← You already have a saved game, if you start a new one, it will be deleted";
                Textos[8].text = "← You don't have any saved games to load";
                Textos[9].text = "Follow the developer or report bugs! \u2193";
                break;
            //Portugués
            case 2:

                Textos[0].text = "Novo jogo";
                Textos[1].text = "Carregar jogo";
                Textos[2].text = "Opções";
                Textos[3].text = "Suas estatísticas";
                Textos[4].text = "Informações";
                Textos[5].text = "Alterar idioma";
                Textos[6].text = "Sair";
                Textos[7].text = "← Você já tem um jogo salvo, se iniciar um novo, ele será deletado";
                Textos[8].text = "← Você não tem jogos salvos para carregar";
                Textos[9].text = "Siga o desenvolvedor ou reporte bugs! \u2193";
                break;
            //Italiano
            case 3:

                Textos[0].text = "Nuova partita";
                Textos[1].text = "Carica partita";
                Textos[2].text = "Opzioni";
                Textos[3].text = "Le tue statistiche";
                Textos[4].text = "Informazioni";
                Textos[5].text = "Cambia lingua";
                Textos[6].text = "Esci";
                Textos[7].text = "← Hai già una partita salvata, se ne inizi una nuova, verrà cancellata";
                Textos[8].text = "← Non hai partite salvate da caricare";
                Textos[9].text = "Segui lo sviluppatore o segnala bug! \u2193";
                break;
            //Francés
            case 4:

                Textos[0].text = "Nouveau jeu";
                Textos[1].text = "Charger le jeu";
                Textos[2].text = "Options";
                Textos[3].text = "Vos statistiques";
                Textos[4].text = "Informations";
                Textos[5].text = "Changer de langue";
                Textos[6].text = "Quitter";
                Textos[7].text = "← Vous avez déjà une partie sauvegardée, si vous en démarrez une nouvelle, elle sera supprimée";
                Textos[8].text = "← Vous n'avez aucune partie sauvegardée à charger";
                Textos[9].text = "Suivez le développeur ou signalez les bugs\u00a0! \u2193";
                break;
            //Aleman
            case 5:

                Textos[0].text = "Neues Spiel";
                Textos[1].text = "Spiel laden";
                Textos[2].text = "Optionen";
                Textos[3].text = "Ihre Statistiken";
                Textos[4].text = "Information";
                Textos[5].text = "Sprache ändern";
                Textos[6].text = "Exit";
                Textos[7].text = "← Sie haben bereits ein gespeichertes Spiel. Wenn Sie ein neues starten, wird es gelöscht";
                Textos[8].text = "← Sie haben keine gespeicherten Spiele zum Laden";
                Textos[9].text = "Folgen Sie dem Entwickler oder melden Sie Fehler! \u2193";
                break;
            //Ruso
            case 6:

                Textos[0].text = "Новая игра";
                Textos[1].text = "Загрузить игру";
                Textos[2].text = "Параметры";
                Textos[3].text = "Ваша статистика";
                Textos[4].text = "Информация";
                Textos[5].text = "Изменить язык";
                Textos[6].text = "Выход";
                // These two Russian warnings begin with a space, unlike the other languages.
                Textos[7].text = " ← У вас уже есть сохраненная игра, если вы начнете новую, она будет удалена";
                Textos[8].text = " ← У вас нет сохраненных игр для загрузки";
                Textos[9].text = "Подпишитесь на разработчика или сообщите об ошибке! \u2193";
                break;
            //Chino
            case 7:
                Textos[0].text = "新游戏";
                Textos[1].text = "加载游戏";
                Textos[2].text = "选项";
                Textos[3].text = "你的统计数据";
                Textos[4].text = "信息";
                Textos[5].text = "更改语言";
                Textos[6].text = "退出";
                Textos[7].text = "← 你已经有一个存档，如果你开始一个新的，它将被删除";
                Textos[8].text = "← 您没有要加载的游戏存档";
                Textos[9].text = "关注开发者或报告错误！\u2193";
                break;
            //Japonés
            case 8:
                Textos[0].text = "新しいゲーム";
                Textos[1].text = "ゲームをロード";
                Textos[2].text = "オプション";
                Textos[3].text = "あなたの統計";
                Textos[4].text = "情報";
                Textos[5].text = "言語を変更";
                Textos[6].text = "終了";
                Textos[7].text = "← すでに保存されたゲームがあります。新しいゲームを開始すると、それは削除されます";
                Textos[8].text = "← ロードする保存済みゲームがありません";
                Textos[9].text = "開発者をフォローするか、バグを報告してください! \u2193";
                break;
            //Coreano
            case 9:
                Textos[0].text = "새 게임";
                Textos[1].text = "게임 불러오기";
                Textos[2].text = "옵션";
                Textos[3].text = "귀하의 통계";
                Textos[4].text = "정보";
                Textos[5].text = "언어 변경";
                Textos[6].text = "종료";
                Textos[7].text = "← 이미 저장된 게임이 있습니다. 새 게임을 시작하면 삭제됩니다.";
                Textos[8].text = "← 로드할 저장된 게임이 없습니다.";
                Textos[9].text = "개발자를 팔로우하거나 버그를 보고하세요! \u2193";
                break;
        }
    }

}
