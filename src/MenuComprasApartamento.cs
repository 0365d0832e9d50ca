/*
 * Opens a purchase menu for five apartment rooms and shows a localized line when the player lacks
 * money. Interaction checks puedeInteractuar and a click, then calls Tienda. Tienda locks player
 * control, frees the cursor and spawns the menu prefab, then passes this object's references to
 * the menu's product, text and sold-state components. DialogoNoDinero undoes that lock, restoring
 * camera movement, focus and a hidden, locked cursor, then shows the no-money line.
 */
using TMPro;
using UnityEngine;
using UnityEngine.AI;

public class MenuComprasApartamento : MonoBehaviour
{
    public bool puedeInteractuar;

    public MasterPlayer master;
    public LangController lang;
    public InputManager input;
    public BlackscreenScript black;
    public MueblesController muebles;
    public UIDineroScript dinero;
    public DialogoScript dialog;


    public Transform NoteParent;
    public GameObject MenuApartPrefab;


    public GameObject compraCocina;
    public GameObject compraCuarto;
    public GameObject compraComedor;
    public GameObject compraSala;
    public GameObject compraBaño;

    public AudioSource preparacionSound;
    private string noDinero;

    /// <summary>
    /// When interaction is allowed, a red crosshair marks it and a click opens the menu; otherwise
    /// the crosshair shows that no interaction is available.
    /// </summary>
    private void Interaction()
    {
        if (puedeInteractuar)
        {
            master.ray.CrosshairRojo();
            if (input.clickOnce)
            {
                Tienda();
            }
        }
        else
        {
            master.ray.NoInteraccion();
        }
    }

    public void Tienda()
    {
        master.DesactivarCamaraMovimiento();
        master.Desenfocar();
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // Passing false places the new menu relative to NoteParent instead of keeping its world
        // position, rotation and scale.
        GameObject newMenu = Instantiate(MenuApartPrefab, NoteParent, false) as GameObject;
        ApartamentoVendidosScript vendidos = newMenu.GetComponent<ApartamentoVendidosScript>();
        ProductMenuScript appMenu = newMenu.GetComponent<ProductMenuScript>();
        appMenu.NewRot = new Vector3(-90, 0, 0);
        appMenu.npc = this.gameObject;
        appMenu.master = this.master;
        appMenu.lang = this.lang;
        appMenu.input = this.input;
        // Purchases spawn from this object's own transform, and the preparation audio is the
        // AudioSource on this object.
        appMenu.ProductoSpawn = this.gameObject.transform;
        appMenu.dinero = this.dinero;
        appMenu.PreparacionSound = this.gameObject.GetComponent<AudioSource>();

        // Prices are fixed here, in slot order 1 to 5: compraCocina 150, compraCuarto 120,
        // compraComedor 100, compraSala 150, compraBaño 100.
        appMenu.Producto1 = compraCocina;
        appMenu.Precio1 = 150;

        appMenu.Producto2 = compraCuarto;
        appMenu.Precio2 = 120;

        appMenu.Producto3 = compraComedor;
        appMenu.Precio3 = 100;

        appMenu.Producto4 = compraSala;
        appMenu.Precio4 = 150;

        appMenu.Producto5 = compraBaño;
        appMenu.Precio5 = 100;


        // muebles is assigned before Inicializar is called, so that call can already reach the
        // furniture controller.
        vendidos.muebles = muebles;
        vendidos.Inicializar();

        MenuApartTexts texts = newMenu.GetComponent<MenuApartTexts>();
        texts.lang = lang;
        texts.GenerateText();
    }

    /// <summary>
    /// GenerateText runs right before NewDialog so that noDinero matches the current language at
    /// the moment the line is shown.
    /// </summary>
    public void DialogoNoDinero()
    {
        Liberar();
        GenerateText();
        dialog.NewDialog(noDinero, "#FFFFFF");
        master.Enfocar();
        master.ActivarCamaraMovimiento();
    }

    /// <summary>
    /// Returns control to the player: focus and camera movement come back on, Interactuando is
    /// cleared, and the cursor is hidden and locked to the centre.
    /// </summary>
    void Liberar()
    {
        master.Enfocar();
        master.ActivarCamaraMovimiento();
        master.Interactuando = false;

        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
    }

    private void GenerateText()
    {
        // LangIndex 0 to 9 picks the line. Any other value hits default and leaves noDinero
        // unchanged, which is null if no case has matched yet.
        switch (lang.LangIndex)
        {
            default:
                break;
            case 0: //ESP
                noDinero = "No tengo suficiente dinero para comprar eso...";
                break;
            case 1: //ENG
                noDinero = "I don't have enough money to buy that...";
                break;
            case 2: //POR
                noDinero = "Não tenho dinheiro suficiente para comprar isso...";
                break;
            case 3: //ITA
                noDinero = "Non ho abbastanza soldi per comprarlo...";
                break;
            case 4: //FRA
                noDinero = "Je n'ai pas assez d'argent pour acheter ça...";
                break;
            case 5: //GER
                noDinero = "Ich habe nicht genug Geld, um das zu kaufen …";
                break;
            case 6: //RUS
                noDinero = "У меня недостаточно денег, чтобы купить это...";
                break;
            case 7: //CHP
                noDinero = "我没有足够的钱买那个......";
                break;
            case 8: //JPP
                noDinero = "それを買うのに十分なお金がありません...";
                break;
            case 9: //KOT
                noDinero = "그걸 살 돈이 없어요...";
                break;
        }
    }
}
