/*
 * In-game pause screen. While puedePausar is true, each frame in which input.pause is set toggles
 * between paused and running. Pausing freezes scaled time, silences audio, shows the overlay and
 * buttons and frees the cursor. Resuming undoes these, hides an open options panel, and restores
 * focus and cursor lock depending on whether the player is reading a note or interacting. From the
 * paused state the player can open the options panel, which calls RegresoDeOpciones on its way
 * back, or leave through Quitar, which saves and reloads the current scene.
 */
using UnityEngine;
using TMPro;
using UnityEngine.SceneManagement;
public class PausaScript : MonoBehaviour
{
    public LangController lang;
    public TextMeshProUGUI[] Textos;
    public InputManager input;
    public MasterPlayer master;
    public GameObject blackPausa;
    public GameObject Botones;
    public LogrosController logros;
    public ChacaraAndCrimeChecker chacri;
    public GameObject OpcionesParent;
    /// <summary>
    /// Checked in Update; while it is false the pause key does nothing, though Pausa can still be
    /// called directly.
    /// </summary>
    public bool puedePausar;
    /// <summary>
    /// Toggle read by Pausa; it has to stay in step with Time.timeScale, which Start uses to seed
    /// it.
    /// </summary>
    public bool estaPausado;
    // Start is called before the first frame update
    void Start()
    {
        // A time scale of 0.5 or below counts as already paused, for example 0 when the scene
        // starts frozen.
        if(Time.timeScale > 0.5f)
        {
            estaPausado = false;
        }
        else{
            estaPausado = true;
        }
    }

    // Update is called once per frame
    void Update()
    {
        if(puedePausar)
        {
            if(input.pause == true)
            {
                // Labels are rebuilt on every press, when pausing and when resuming, so a language
                // change shows the next time the menu opens.
                GenerateText();
                Pausa();
            }
        }
    }
    public void Pausa()
    {
        if(estaPausado == false)
        {
            master.ray.NoInteraccion();
            AudioListener.pause = true;
            blackPausa.SetActive(true);
            Botones.SetActive(true);
            master.Desenfocar();
            Cursor.visible = true;
            Cursor.lockState =  CursorLockMode.None;
            // A timeScale of 0 halts deltaTime-driven movement, WaitForSeconds and Invoke, while
            // this Update keeps reading input so the next press can resume.
            Time.timeScale = 0f;
            if(OpcionesParent.activeInHierarchy)
            {
                OpcionesParent.SetActive(false);
            }
            estaPausado = true;
        }
        else
        {
            master.ray.NoInteraccion();
            Time.timeScale = 1f;
            AudioListener.pause = false;
            blackPausa.SetActive(false);
            Botones.SetActive(false);
            if(OpcionesParent.activeInHierarchy)
            {
                OpcionesParent.SetActive(false);
            }
            // Focus comes back only when no note is being read. The cursor is locked again only
            // when the player is neither reading a note nor interacting.
            if(!master.leyendoNota)
            {
                master.Enfocar();
            }
            if(master.Interactuando == false && master.leyendoNota == false)
            {
                Cursor.visible = false;
                Cursor.lockState =  CursorLockMode.Locked;
            }
            estaPausado = false;
        }

    }

    public void IrAOpciones()
    {
        blackPausa.SetActive(false);
        Botones.SetActive(false);
        OpcionesParent.SetActive(true);
        // Set after activation, which works because only Regresar reads it.
        OpcionesParent.GetComponent<OpcionesScript>().deDondeViene = 1;
    }
    public void RegresoDeOpciones()
    {
        blackPausa.SetActive(true);
        Botones.SetActive(true);
    }


    public void Quitar()
    {
        // Both settings are global and carry across scene loads, so they are restored before the
        // reload.
        Time.timeScale = 1f;
        AudioListener.pause = false;
        
        logros.GuardarLogros();
        
        chacri.Guardar();
        PlayerPrefs.Save();
        
        // Reloads the active scene by name; achievements, checker data and PlayerPrefs are saved
        // just before it.
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);    
    }
    void GenerateText()
    {
        // Same language order as the options panel. Textos needs at least 3 entries, and any other
        // index leaves the labels unchanged.
        switch(lang.LangIndex)
        {
            case 0: //Espanol
                Textos[0].text = "Volver";
                Textos[1].text = "Opciones";
                Textos[2].text = "Volver al Menu";
                break;
            case 1: //English
                Textos[0].text = "Back";
                Textos[1].text = "Options";
                Textos[2].text = "Back to Menu";
                break;
            case 2: //Portugues
                Textos[0].text = "Voltar";
                Textos[1].text = "Opções";
                Textos[2].text = "Voltar ao Menu";
                break;
            case 3: //Italiano
                Textos[0].text = "Indietro";
                Textos[1].text = "Opzioni";
                Textos[2].text = "Torna al menu";
                break;
            case 4: //Frances
                Textos[0].text = "Retour";
                Textos[1].text = "Options";
                Textos[2].text = "Retour au menu";
                break;
            case 5: //Aleman
                Textos[0].text = "Zurück";
                Textos[1].text = "Optionen";
                Textos[2].text = "Zurück zum Menü";
                break;
            case 6: //Ruso
                Textos[0].text = "Назад";
                Textos[1].text = "Параметры";
                Textos[2].text = "Вернуться в меню";
                break;
            case 7: //Chino
                Textos[0].text = "返回";
                Textos[1].text = "选项";
                Textos[2].text = "返回菜单";
                break;
            case 8: //japones
                Textos[0].text = "戻る";
                Textos[1].text = "オプション";
                Textos[2].text = "メニューに戻る";
                break;
            case 9: //coreano
                Textos[0].text = "뒤로";
                Textos[1].text = "옵션";
                Textos[2].text = "메뉴로 돌아가기";
                break;

        }
    }
}
