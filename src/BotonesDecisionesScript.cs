/*
 * Shows a menu of two or three choice buttons. NuevasDecisiones or Nuevas2Decisiones binds the
 * callbacks and labels, sets InteraccionActiva and ends by hiding and disabling the buttons.
 * ActivarBotones then sets state 2, and Update fades the labels in. Once they are opaque, Update
 * restores the navigation saved in Start and makes the buttons interactable. Limpiar drops the
 * callbacks and labels and clears InteraccionActiva, after which Update hides the parent.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using TMPro;

public class BotonesDecisionesScript : MonoBehaviour
{
    /// <summary>
    /// While true, Update keeps BotonParent and FirstSelector active; once false, Update
    /// deactivates them.
    /// </summary>
    public bool InteraccionActiva;

    public DialogoScript dialogo;

    public GameObject BotonParent, FirstSelector;

    public Button Boton1, Boton2, Boton3;
    private Image Imagen1, Imagen2, Imagen3;
    /// <summary>
    /// Working colors for the fade. Only c1.a decides whether the fade is done, and
    /// DeshabilitarBotones resets all three to alpha 0.
    /// </summary>
    private Color c1, c2, c3;
    public TextMeshProUGUI Texto1, Texto2, Texto3;

    /// <summary>
    /// navDesactivada has mode None, which removes a button from keyboard and gamepad navigation
    /// while it is disabled; the navBtn copies are used to restore it.
    /// </summary>
    private Navigation navDesactivada, navBtn1, navBtn2, navBtn3;

    public int BotonesState;
    // Estados por numero //
    // DESACTIVADO:         0
    // ACTIVADOR:           1
    // ACTIVADO:            2
    void Start()
    {
        Imagen1 = Boton1.gameObject.GetComponent<Image>();
        Imagen2 = Boton2.gameObject.GetComponent<Image>();
        Imagen3 = Boton3.gameObject.GetComponent<Image>();

        navDesactivada.mode = Navigation.Mode.None;

        // Copies only the mode and the left and right targets, so every other field keeps its
        // default value in the copy.
        navBtn1.mode = Boton1.navigation.mode;
        navBtn1.selectOnLeft = Boton1.navigation.selectOnLeft;
        navBtn1.selectOnRight = Boton1.navigation.selectOnRight;

        navBtn2.mode = Boton2.navigation.mode;
        navBtn2.selectOnLeft = Boton2.navigation.selectOnLeft;
        navBtn2.selectOnRight = Boton2.navigation.selectOnRight;

        navBtn3.mode = Boton3.navigation.mode;
        navBtn3.selectOnLeft = Boton3.navigation.selectOnLeft;
        navBtn3.selectOnRight = Boton3.navigation.selectOnRight;
    }

    void Update()
    {
        if (InteraccionActiva) 
        {
            if (BotonesState == 2)
            {
                // Alpha rises 2 per second, so going from 0 to opaque takes about 0.5 second, or
                // 30 frames at 60 fps. All three labels step together; in two-choice mode the
                // third label fades too while its button is hidden.
                if (c1.a < 0.9999f) 
                {
                    c1 = Texto1.color;
                    c1.a += Time.deltaTime * 2;
                    Texto1.color = c1;

                    c2 = Texto2.color;
                    c2.a += Time.deltaTime * 2;
                    Texto2.color = c2;

                    c3 = Texto3.color;
                    c3.a += Time.deltaTime * 2;
                    Texto3.color = c3;
                }
                else
                {
                    // The third button's interactable flag marks whether this has run yet, so it
                    // runs once per fade.
                    if (!Boton3.interactable)
                    {
                        Boton1.navigation = navBtn1;
                        Boton2.navigation = navBtn2;
                        Boton3.navigation = navBtn3;
                        Boton1.interactable = true;
                        Boton2.interactable = true;
                        Boton3.interactable = true;
                    }
                }
                // Texto3.enabled likewise stands for all three labels.
                if (!Texto3.enabled)
                {
                    Texto1.enabled = true;
                    Texto2.enabled = true;
                    Texto3.enabled = true;
                }
            }
            // SetActive is called only on a change of state, not every frame.
            if (!BotonParent.activeInHierarchy)
            {
                FirstSelector.SetActive(true);
                BotonParent.SetActive(true);
            }
        } 
        else if (BotonParent.activeInHierarchy)
        {
            FirstSelector.SetActive(false);
            BotonParent.SetActive(false);
        }
    }

    /// <summary>
    /// Resets to state 0: labels off and transparent, buttons non-interactable with no navigation.
    /// Both setup methods call this last, so new choices stay hidden until ActivarBotones.
    /// </summary>
    public void DeshabilitarBotones() 
    {
        BotonesState = 0;
        Texto1.enabled = false;
        Texto2.enabled = false;
        Texto3.enabled = false;

        Boton1.interactable = false;
        Boton2.interactable = false;
        Boton3.interactable = false;

        Boton1.navigation = navDesactivada;
        Boton2.navigation = navDesactivada;
        Boton3.navigation = navDesactivada;

        // White at alpha 0 replaces whatever label color the setup methods set, so the fade always
        // ends on white.
        c1 = Color.white;
        c1.a = 0;
        Texto1.color = c1;

        c2 = Color.white;
        c2.a = 0;
        Texto2.color = c2;

        c3 = Color.white;
        c3.a = 0;
        Texto3.color = c3;
    }
    /// <summary>
    /// Starts the fade, which Update runs only while InteraccionActiva is true.
    /// </summary>
    public void ActivarBotones() 
    {
        BotonesState = 2;
    }

    public void NuevasDecisiones(UnityAction decision1, UnityAction decision2, UnityAction decision3, string decision1Text, string decision2Text, string decision3Text)
    {
        Boton3.gameObject.SetActive(true);
        InteraccionActiva = true;

        // The setup methods give these labels alpha 0 here, but the closing DeshabilitarBotones
        // call writes white at alpha 0 over that.
        Color coloritoBoton = Texto1.color;
        coloritoBoton.a = 0;
        Texto1.color = coloritoBoton;
        Texto2.color = coloritoBoton;
        Texto3.color = coloritoBoton;

        // Removes the old listeners so a click fires only the newest decision; AddListener alone
        // would stack them.
        Boton1.onClick.RemoveAllListeners();
        Boton2.onClick.RemoveAllListeners();
        Boton3.onClick.RemoveAllListeners();

        Boton1.onClick.AddListener(decision1);
        // Only an exactly empty string gets the placeholder.
        if (decision1Text != "")
        {
            Texto1.text = decision1Text;
        }
        else
        {
            Texto1.text = "[NO TEXT FOUND]";
        }

        Boton2.onClick.AddListener(decision2);
        if (decision2Text != "")
        {
            Texto2.text = decision2Text;
        }
        else
        {
            Texto2.text = "[NO TEXT FOUND]";
        }

        Boton3.onClick.AddListener(decision3);
        if (decision3Text != "")
        {
            Texto3.text = decision3Text;
        }
        else
        {
            Texto3.text = "[NO TEXT FOUND]";
        }

        DeshabilitarBotones();
    }

    public void Nuevas2Decisiones(UnityAction decision1, UnityAction decision2, string decision1Text, string decision2Text)
    {
        // Hides the third button; its listener and text from an earlier call stay in place.
        Boton3.gameObject.SetActive(false);
        InteraccionActiva = true;

        Color coloritoBoton = Texto1.color;
        coloritoBoton.a = 0;
        Texto1.color = coloritoBoton;
        Texto2.color = coloritoBoton;

        Boton1.onClick.RemoveAllListeners();
        Boton2.onClick.RemoveAllListeners();

        Boton1.onClick.AddListener(decision1);
        if (decision1Text != "")
        {
            Texto1.text = decision1Text;
        }
        else
        {
            Texto1.text = "[NO TEXT FOUND]";
        }

        Boton2.onClick.AddListener(decision2);
        if (decision2Text != "")
        {
            Texto2.text = decision2Text;
        }
        else
        {
            Texto2.text = "[NO TEXT FOUND]";
        }

        DeshabilitarBotones();
    }

    public void Limpiar()
    {
        Boton1.onClick.RemoveAllListeners();
        Boton2.onClick.RemoveAllListeners();
        Boton3.onClick.RemoveAllListeners();

        Texto1.text = "";
        Texto2.text = "";
        Texto3.text = "";

        // Update hides the menu on the next frame; BotonesState is left unchanged.
        InteraccionActiva = false;
    }
}
