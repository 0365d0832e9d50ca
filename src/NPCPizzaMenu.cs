/*
 * Runs the pizza vendor NPC: a click starts a conversation, the NPC's head turns to the player
 * through LookAtIK, and the player can open the food menu or leave. Opening the menu instantiates
 * the MenuPizza prefab under NoteParent. The ProductMenuScript on that menu is then filled with
 * this NPC, the player, the spawn point, the wallet, four products and their prices. Liberar
 * returns cursor and camera control and lets the NPC be clicked again two seconds later.
 * DialogoNoDinero shows the player's no-money line, restores focus and releases the player.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using RootMotion.FinalIK;
using TMPro;

public class NPCPizzaMenu : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public UIDineroScript dinero;
    private LookAtIK lookik;
    private Animator anim;


    /// <summary>
    /// Cleared when a conversation starts and set again two seconds after Liberar, so a click
    /// during the conversation does not restart it.
    /// </summary>
    public bool puedeInteractuar;
    public bool interaccionFinalizada;
    public bool animarCuerpo;
    public bool animarCabeza;
    public string HEXColor;

    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;

    private float cooldownTime;

    private string introduccion;
    private string respuesta1;
    private string respuesta2;
    private string noDinero;

    /// <summary>
    /// Menu prefab instantiated under NoteParent; it must carry ProductMenuScript and
    /// MenuPizzaTexts, which Dialogo1 fetches from it.
    /// </summary>
    public GameObject MenuPizza;
    public Transform NoteParent;
    public Transform productoSpawn;
    public GameObject PizzaGrande;
    public GameObject PizzaPequeña;
    public GameObject PizzaPequeñaVegetaria;
    public GameObject Refresco;

    void Start()
    {
        lookik = this.gameObject.GetComponent<LookAtIK>();
        anim = this.gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Reads input.clickOnce on each call and clears the info text while the NPC is targeted, so
    /// only a single click frame starts the conversation or repeats finalDialogo.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            if (!interaccionFinalizada)
            {
                master.ray.CrosshairRojo();
                master.ray.InfoText.text = "";
                if (input.clickOnce)
                {
                    StartInteraction();
                }
            }
            else
            {
                master.ray.CrosshairRojo();
                master.ray.InfoText.text = "";
                if (input.clickOnce)
                {
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else
        {
            master.ray.NoInteraccion();
        }
    }

    public void StartInteraction()
    {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        Transform lookHips = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }
        // Camera and movement are turned off for the whole conversation; Liberar turns them back
        // on with ActivarCamaraMovimiento.
        master.DesactivarCamaraMovimiento();
        puedeInteractuar = false;
        Introduccion();
    }

    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // A fixed 2-second delay before the buttons enable, unlike the ring-toss NPC's
        // length-based delay.
        decisiones.Invoke("ActivarBotones", 2f);
    }

    public void Dialogo1()
    {
        master.DesactivarCamaraMovimiento();
        master.Desenfocar();
        decisiones.DeshabilitarBotones();
        // The menu is parented without keeping world position, so it takes NoteParent's space and
        // then receives its rotation and all references it needs from this NPC.
        GameObject newMenu = Instantiate(MenuPizza, NoteParent, false) as GameObject;
        ProductMenuScript productmenuscript = newMenu.GetComponent<ProductMenuScript>();
        productmenuscript.NewRot = new Vector3(-90, 0, 0);
        productmenuscript.npc = this.gameObject;
        productmenuscript.master = master;
        productmenuscript.lang = lang;
        productmenuscript.input = input;
        productmenuscript.ProductoSpawn = productoSpawn;
        productmenuscript.dinero = dinero;
        productmenuscript.PreparacionSound = this.gameObject.GetComponent<AudioSource>();

        // Prices pair with products by slot: large pizza 14, each small pizza 5, drink 2.
        productmenuscript.Producto1 = PizzaGrande;
        productmenuscript.Precio1 = 14;
        productmenuscript.Producto2 = PizzaPequeña;
        productmenuscript.Precio2 = 5;
        productmenuscript.Producto3 = PizzaPequeñaVegetaria;
        productmenuscript.Precio3 = 5;
        productmenuscript.Producto4 = Refresco;
        productmenuscript.Precio4 = 2;

        // lang is assigned before GenerateText is called on the menu's text component.
        newMenu.GetComponent<MenuPizzaTexts>().lang = lang;
        newMenu.GetComponent<MenuPizzaTexts>().GenerateText();
    }

    public void Dialogo2()
    {
        decisiones.DeshabilitarBotones();
        Liberar();
    }

    /// <summary>
    /// Shows the player's no-money line in white, restores focus and releases the player in one
    /// step.
    /// </summary>
    public void DialogoNoDinero()
    {
        dialogScript.NewDialog(noDinero, "#FFFFFF");
        decisiones.DeshabilitarBotones();
        master.Enfocar();
        Liberar();
    }

    /// <summary>
    /// Hides and locks the cursor, gives back camera movement, fades the head look-at out, and
    /// re-enables interaction after 2 seconds.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        
        master.ActivarCamaraMovimiento();
        
        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }
        Invoke("PuedeInteractuar", 2f);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    private IEnumerator LiberarCabeza()
    {
        // Lowers the look-at weight by 2 per second until it drops to 0.0001 or below; from full
        // weight that takes about half a second.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }

    private IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0f;
        // The target is set first, then the weight rises from 0 at tiempo per second; with tiempo
        // 2 it takes about 0.5 seconds.
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;

            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    void GenerateText()
    {
        // LangIndex 0 to 9 selects a language; any other value leaves the strings unchanged, so
        // they stay null if no earlier call matched.
        switch (lang.LangIndex)
        {
            case 0:
                introduccion = "¿Va a ordenar algo?";
                respuesta1 = "[Ver menu de comidas]";
                respuesta2 = "Ahora no";
                noDinero = "No tengo dinero suficiente";
                break;

            case 1:
                introduccion = "Are you going to order something?";
                respuesta1 = "[See food menu]";
                respuesta2 = "Not now";
                noDinero = "I don't have enough money";
                break;


            case 2:
                introduccion = "Vai pedir algo?";
                respuesta1 = "[Ver menu de comida]";
                respuesta2 = "Agora não";
                noDinero = "Não tenho dinheiro suficiente";
                break;

            case 3:
                introduccion = "Hai intenzione di ordinare qualcosa?";
                respuesta1 = "[Vedi menu cibo]";
                respuesta2 = "Non ora";
                noDinero = "Non ho abbastanza soldi";
                break;

            case 4:
                introduccion = "Allez-vous commander quelque chose\u00A0?";
                respuesta1 = "[Voir le menu des aliments]";
                respuesta2 = "Pas maintenant";
                noDinero = "Je n'ai pas assez d'argent";
                break;

            case 5:
                introduccion = "Werden Sie etwas bestellen?";
                respuesta1 = "[Siehe Speisekarte]";
                respuesta2 = "Nicht jetzt";
                noDinero = "Ich habe nicht genug Geld";
                break;

            case 6:
                introduccion = "Вы собираетесь что-то заказать?";
                respuesta1 = "[Посмотреть меню еды]";
                respuesta2 = "Не сейчас";
                noDinero = "У меня недостаточно денег";
                break;

            case 7:
                introduccion = "你要点什么吗？";
                respuesta1 = "[查看食物菜单]";
                respuesta2 = "不是现在";
                noDinero = "我没有足够的钱";
                break;

            case 8:
                introduccion = "何か注文しますか?";
                respuesta1 = "[フードメニューを見る]";
                respuesta2 = "今ではない";
                noDinero = "お金が足りない";
                break;

            case 9:
                introduccion = "주문할 건가요?";
                respuesta1 = "[음식 메뉴 보기]";
                respuesta2 = "나중에";
                noDinero = "돈이 충분하지 않습니다";
                break;
        }
    }
}
