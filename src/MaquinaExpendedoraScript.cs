/*
 * Runs a vending machine: looking at it marks the crosshair, and a click opens a three-choice
 * purchase menu. StartInteraction frees the cursor, stops camera movement and calls Introduccion,
 * which builds localized text and wires the three buttons to Dialogo1, Dialogo2 and Dialogo3. A
 * purchase checks dinero, plays the machine's AudioSource, deducts the price and spawns a random
 * prefab at productoSpawn 2.4 seconds later. Every path ends in Liberar, which restores the
 * player's control and re-enables the machine after 2 seconds.
 */
using UnityEngine;
using TMPro;

public class MaquinaExpendedoraScript : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Gates Interaction; StartInteraction clears it and Liberar sets it again through a delayed
    /// PuedeInteractuar call.
    /// </summary>
    public bool puedeInteractuar;

    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;

    private float cooldownTime;
    /// <summary>
    /// noDinero is shown instead of a purchase when a price check fails.
    /// </summary>
    private string introduccion, respuesta1, respuesta2, respuesta3, noDinero;

    public UIDineroScript dinero;
    public Transform productoSpawn;
    /// <summary>
    /// Prefab pools for the two products; each must be non-empty and each prefab must carry
    /// ObjetoScript, since the spawn methods index and configure the clone without checks.
    /// </summary>
    public GameObject[] BebidaEner, Refres;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    public void Interaction()
    {
        if (puedeInteractuar)
        {
            master.ray.CrosshairRojo();
            // Clears the info text while aiming here, so any label from another object does not
            // linger over the machine.
            master.ray.InfoText.text = "";

            if (input.clickOnce)
            {
                StartInteraction();
            }
        }
        else
        {
            // When unavailable, the crosshair is reset instead of marked, so the machine cannot be
            // used during its 2-second lockout.
            master.ray.NoInteraccion();
        }
    }

    public void StartInteraction()
    {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        master.DesactivarCamaraMovimiento();

        puedeInteractuar = false;

        Introduccion();
    }

    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, "#FFFFFF");

        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2, respuesta3);
        decisiones.DeshabilitarBotones();
        // A fixed 1.5 s delay before the buttons accept clicks, unlike the length-based cooldown
        // used elsewhere.
        decisiones.Invoke("ActivarBotones", 1.5f);
    }

    public void Dialogo1()
    {
        // An exact balance of 4 is enough; with 3 the check fails and DialogoNoDinero runs
        // instead.
        if (dinero.Dinero >= 4)
        {
            master.ActivarCamaraMovimiento();
            decisiones.DeshabilitarBotones();
            // The player is released before the product exists; the 2.4-second delay lets the
            // vending sound play first.
            Liberar();
            gameObject.GetComponent<AudioSource>().Play();
            // The amount passed here must stay in step with the 4R$ shown in the button text from
            // GenerateText.
            dinero.NuevoDinero(-4);
            Invoke("SpawnearBebidaEnergetica", 2.4f);
        }
        else
        {
            master.ActivarCamaraMovimiento();
            DialogoNoDinero();
        }
    }

    public void Dialogo2()
    {
        if (dinero.Dinero >= 2)
        {
            master.ActivarCamaraMovimiento();
            decisiones.DeshabilitarBotones();
            Liberar();
            gameObject.GetComponent<AudioSource>().Play();
            // Must match the 2R$ in the button text, as above.
            dinero.NuevoDinero(-2);
            Invoke("SpawnearRefresco", 2.4f);
        }
        else
        {
            master.ActivarCamaraMovimiento();
            DialogoNoDinero();
        }
    }

    public void Dialogo3()
    {
        master.ActivarCamaraMovimiento();
        decisiones.DeshabilitarBotones();
        Liberar();
    }

    public void DialogoNoDinero()
    {
        // The message appears and the player is released at once, so the menu closes without a
        // purchase.
        dialogScript.NewDialog(noDinero, "#FFFFFF");
        decisiones.DeshabilitarBotones();
        Liberar();
    }

    void SpawnearBebidaEnergetica()
    {
        // The int overload excludes Length, so every index falls inside the array; for example
        // with 3 prefabs it returns 0, 1 or 2.
        int indice = Random.Range(0, BebidaEner.Length);
        ObjetoScript x = Instantiate(BebidaEner[indice], productoSpawn.transform.position, productoSpawn.transform.rotation).GetComponent<ObjetoScript>();
        // The spawned object gets the same language, input and player references this machine
        // uses.
        x.lang = lang;
        x.input = input;
        x.master = master;
    }

    void SpawnearRefresco()
    {
        int indice = Random.Range(0, Refres.Length);
        ObjetoScript x = Instantiate(Refres[indice], productoSpawn.transform.position, productoSpawn.transform.rotation).GetComponent<ObjetoScript>();
        x.lang = lang;
        x.input = input;
        x.master = master;
    }

    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.ActivarCamaraMovimiento();

        Invoke("PuedeInteractuar", 2f);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    private void GenerateText()
    {
        // Cases 0 to 9 fill the prompt, the three answers and the no-money line; other LangIndex
        // values leave them unchanged.
        switch (lang.LangIndex)
        {
            default:
                break;
            case 0:
                introduccion = "¿Deberia comprarme alguna bebida?";
                respuesta1 = "[Comprar Bebida Energetica 4R$]";
                respuesta2 = "[Comprar Refresco 2R$]";
                respuesta3 = "Ahora no";
                noDinero = "No tengo dinero suficiente";
                break;
            case 1:
                introduccion = "Should I buy myself a drink?";
                respuesta1 = "[Buy Energy Drink 4R$]";
                respuesta2 = "[Buy Soda 2R$]";
                respuesta3 = "Not now";
                noDinero = "I don't have enough money";
                break;
            case 2:
                introduccion = "Devo comprar uma bebida?";
                respuesta1 = "[Compre Bebida Energética 4R$]";
                respuesta2 = "[Compre Refrigerante 2R$]";
                respuesta3 = "Agora não";
                noDinero = "Não tenho dinheiro suficiente";
                break;
            case 3:
                introduccion = "Devo comprarmi da bere?";
                respuesta1 = "[Acquista bevanda energetica 4R$]";
                respuesta2 = "[Compra Soda 2R$]";
                respuesta3 = "Non ora";
                noDinero = "Non ho abbastanza soldi";
                break;
            case 4:
                introduccion = "Dois-je m'offrir un verre\u00A0?";
                respuesta1 = "[Acheter une boisson énergisante 4R$]";
                respuesta2 = "[Acheter Soda 2R$]";
                respuesta3 = "Pas maintenant";
                noDinero = "Je n'ai pas assez d'argent";
                break;
            case 5:
                introduccion = "Soll ich mir etwas zu trinken kaufen?";
                respuesta1 = "[Energy Drink 4R$ kaufen]";
                respuesta2 = "[Soda 2R$ kaufen]";
                respuesta3 = "Nicht jetzt";
                noDinero = "Ich habe nicht genug Geld";
                break;
            case 6:
                introduccion = "Купить ли мне выпить?";
                respuesta1 = "[Купить энергетический напиток за 4 реалов]";
                respuesta2 = "[Купить газировку 2R$]";
                respuesta3 = "Не сейчас";
                noDinero = "У меня недостаточно денег";
                break;
            case 7:
                introduccion = "我应该给自己买杯饮料吗？";
                respuesta1 = "[购买能量饮料 4R$]";
                respuesta2 = "[购买汽水 2R$]";
                respuesta3 = "不是现在";
                noDinero = "我没有足够的钱";
                break;
            case 8:
                introduccion = "自分で飲み物を買うべきですか?";
                respuesta1 = "[エナジードリンクを4R$購入]";
                respuesta2 = "[ソーダを購入 2R$]";
                respuesta3 = "今ではない";
                noDinero = "お金が足りない";
                break;
            case 9:
                introduccion = "음료수를 사야 할까요?";
                respuesta1 = "[에너지 드링크 4R$ 구입]";
                respuesta2 = "[소다 2R$ 구입]";
                respuesta3 = "나중에";
                noDinero = "돈이 충분하지 않습니다";
                break;
        }
    }
}
