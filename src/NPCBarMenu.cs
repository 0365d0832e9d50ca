/*
 * Runs a bartender NPC's conversation. Interaction checks the gates and a click, StartInteraction
 * frees the cursor, stops camera movement and turns the NPC's head toward the player, and
 * Introduccion shows the localized greeting with two choices. The first choice spawns a drink menu
 * prefab and hands it the NPC, the player, the money display, and four products with their prices.
 * The second choice, and DialogoNoDinero, end in Liberar, which gives cursor and camera back to
 * the player. Head turning and release are coroutines driving the LookAtIK weight, and
 * puedeInteractuar stays false until two seconds after Liberar.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using UnityEngine.Events;
using RootMotion.FinalIK;

public class NPCBarMenu : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;

    private LookAtIK lookik;
    private Animator anim;

    /// <summary>
    /// While false, Interaction shows no-interaction feedback; StartInteraction clears it and
    /// PuedeInteractuar, invoked by name from Liberar, sets it again.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// When true, a click only repeats finalDialogo instead of opening the conversation again.
    /// </summary>
    public bool interaccionFinalizada;

    public bool animarCuerpo;
    public bool animarCabeza;
    /// <summary>
    /// Color string passed with every line this NPC speaks through dialogScript.NewDialog.
    /// </summary>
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

    public UIDineroScript dinero;

    public GameObject MenuBar;
    public Transform NoteParent;

    public Transform productoSpawn;

    public GameObject CervezaG;
    public GameObject CervezaP;
    public GameObject Vino;
    public GameObject Whisky;

    /// <summary>
    /// Both components are looked up on this object; the head coroutines use lookik, so a LookAtIK
    /// must be present when animarCabeza is set.
    /// </summary>
    private void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// The click is read from input.clickOnce inside this same call, so it only counts while both
    /// gates allow it.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            if (interaccionFinalizada == false)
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
    
    /// <summary>
    /// puedeInteractuar is cleared before Introduccion so further clicks cannot restart the
    /// conversation while it is open.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;

        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        var direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        if(animarCabeza)
        {
            // Speed factor 2 brings the head weight near full in about half a second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }

        master.DesactivarCamaraMovimiento();

        puedeInteractuar = false;

        Introduccion();
    }

    public void Introduccion()
    {
        // Strings are rebuilt on every conversation, so a changed lang.LangIndex takes effect next
        // time.
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);

        // Buttons are disabled right after creation and re-enabled 2 seconds later; Invoke takes
        // the method name as a string, so renaming ActivarBotones on the decision script breaks
        // this without a compile error.
        decisiones.DeshabilitarBotones();

        decisiones.Invoke("ActivarBotones", 2);
    }

    //Inicio Dialogo 1
    public void Dialogo1()
    {
        master.DesactivarCamaraMovimiento();
        master.Desenfocar();
        decisiones.DeshabilitarBotones();

        // Parenting with worldPositionStays false places the menu by its prefab's local transform
        // under NoteParent.
        GameObject Letter = Instantiate(MenuBar, NoteParent, false) as GameObject;
        ProductMenuScript LetterScript = Letter.GetComponent<ProductMenuScript>();

        LetterScript.NewRot = new Vector3(-90, 0, 0);

        LetterScript.npc = gameObject;
        LetterScript.master = master;
        LetterScript.lang = lang;
        LetterScript.input = input;
        LetterScript.ProductoSpawn = productoSpawn;
        LetterScript.dinero = dinero;
        LetterScript.PreparacionSound = gameObject.GetComponent<AudioSource>() as AudioSource;

        // Each product slot takes its matching price: CervezaG 4, CervezaP 2, Vino 5, Whisky 8.
        // Liberar is not called here, so the player stays in the interaction while the menu
        // exists.
        LetterScript.Producto1 = CervezaG;
        LetterScript.Precio1 = 4;
        LetterScript.Producto2 = CervezaP;
        LetterScript.Precio2 = 2;
        LetterScript.Producto3 = Vino;
        LetterScript.Precio3 = 5;
        LetterScript.Producto4 = Whisky;
        LetterScript.Precio4 = 8;

        // The menu texts receive the same language controller before GenerateText, so their labels
        // follow the same LangIndex.
        Letter.GetComponent<MenuBarTexts>().lang = lang;
        Letter.GetComponent<MenuBarTexts>().GenerateText();
    }
    //Fin Dialogo 1

    //Inicio Dialogo 2
    public void Dialogo2()
    {
        decisiones.DeshabilitarBotones();
        Liberar();
    }
    //Fin Dialogo 2

    public void DialogoNoDinero()
    {
        // This line is shown in white rather than HEXColor.
        dialogScript.NewDialog(noDinero, "#FFFFFF");
        decisiones.DeshabilitarBotones();

        // Enfocar here pairs with the Desenfocar call made when Dialogo1 opened the menu.
        master.Enfocar();

        Liberar();
    }

    /// <summary>
    /// Reverses StartInteraction: cursor hidden and locked, camera movement back on, head released.
    /// Interaction reopens only after the 2-second PuedeInteractuar delay, so a click within that
    /// window does not restart it.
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

        Invoke("PuedeInteractuar", 2);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Lowers the IK weight by 2 per second; from full weight that takes about 0.5 s. The target
    /// set by GirarCabeza is left in place.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    /// <summary>
    /// The weight is assigned before value grows, so the last weight written is just under 0.9999,
    /// never exactly 1. With tiempo 2 at 60 fps, value rises about 0.033 per frame, about 30 frames
    /// in all.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float value = 0;
        lookik.solver.target = direccion;

        while (value < 0.9999f)
        {
            lookik.solver.IKPositionWeight = value;
            value += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Indices 0 to 9 pick a language; any other index keeps the previous strings, which are still
    /// null before the first matching call.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:             //Español
                introduccion = "¿Que te sirvo de beber, bonita?";
                respuesta1 = "[Ver menu de bebidas]";
                respuesta2 = "Ahora no";

                noDinero = "No tengo dinero suficiente";
                break;

            case 1:             //Ingles
                introduccion = "What can I get you to drink, pretty?";
                respuesta1 = "[See drinks menu]";
                respuesta2 = "Not now";

                noDinero = "I don't have enough money";
                break;

            case 2:             //Portugues
                introduccion = "O que posso oferecer para você beber, linda?";
                respuesta1 = "[Ver cardápio de bebidas]";
                respuesta2 = "Agora não";

                noDinero = "Não tenho dinheiro suficiente";
                break;

            case 3:             //Italiano
                introduccion = "Cosa posso offrirti da bere, carina?";
                respuesta1 = "[Vedi menu bevande]";
                respuesta2 = "Non ora";

                noDinero = "Non ho abbastanza soldi";
                break;

            case 4:             //Frances
                introduccion = "Qu'est-ce que je peux te faire boire, jolie\u00A0?";
                respuesta1 = "[Voir la carte des boissons]";
                respuesta2 = "Pas maintenant";

                noDinero = "Je n'ai pas assez d'argent";
                break;

            case 5:             //Aleman
                introduccion = "Was kann ich dir zu trinken bringen, Hübsche?";
                respuesta1 = "[Siehe Getränkekarte]";
                respuesta2 = "Nicht jetzt";

                noDinero = "Ich habe nicht genug Geld";
                break;

            case 6:             //Ruso
                introduccion = "Что я могу предложить тебе выпить, красотка?";
                respuesta1 = "[Посмотреть меню напитков]";
                respuesta2 = "Не сейчас";

                noDinero = "У меня недостаточно денег";
                break;

            case 7:             //Chino
                introduccion = "我可以请你喝点什么，美女？";
                respuesta1 = "[查看饮料菜单]";
                respuesta2 = "不是现在";

                noDinero = "我没有足够的钱";
                break;

            case 8:             //Japones
                introduccion = "あなたに何を飲ませてあげますか?";
                respuesta1 = "[ドリンクメニューを見る]";
                respuesta2 = "今ではない";

                noDinero = "お金が足りない";
                break;

            case 9:             //Coreano
                introduccion = "무엇을 드릴까요, 이쁜이?";
                respuesta1 = "[음료 메뉴 보기]";
                respuesta2 = "나중에";

                noDinero = "돈이 충분하지 않습니다";
                break;

            default:
                break;
        }
    }
}
