/*
 * Runs a shopkeeper conversation in which a click unlocks the cursor, freezes the camera, can turn
 * the NPC's head toward the player with LookAtIK, and shows a localized greeting with three
 * choices. The first choice spawns a product menu and fills in four products and their prices. The
 * second looks through the player's four inventory slots for a book, consumes it and pays a
 * reward. The third only ends the talk. Every exit goes through Liberar, which restores cursor and
 * camera and allows interaction again two seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;

public class NPCVariedadesMenu : MonoBehaviour {

    [Header("Scripts Requeridos")]
    [Space]
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public LogrosMisionesScript logros;


    /// <summary>
    /// Fetched in Start from this same GameObject; GirarCabeza and LiberarCabeza write its solver
    /// weight, so an NPC with animarCabeza set needs a LookAtIK component.
    /// </summary>
    private RootMotion.FinalIK.LookAtIK lookik;
    private Animator anim;

    [Header("Opciones")]
    [Space]
    public bool puedeInteractuar;
    /// <summary>
    /// When true, a click only repeats finalDialogo instead of opening the choices; nothing in this
    /// class sets it.
    /// </summary>
    public bool interaccionFinalizada;
    public bool animarCuerpo;
    public bool animarCabeza;
    /// <summary>
    /// Colour passed with the NPC's dialogue lines; DialogoNoDinero uses white instead.
    /// </summary>
    public string HEXColor;

    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;
    private float cooldownTime;

    /// <summary>
    /// Filled by GenerateText for the current language; a LangIndex outside 0–9 leaves them at
    /// their previous values, or null if never filled.
    /// </summary>
    private string introduccion;
    private string introduccionEspecial;
    private string respuesta1;
    private string respuesta2;
    private string respuesta3;
    private string TieneLibro;
    private string NoTieneLibro;
    private string noDinero;


    [Header("Otros Campos")]
    [Space]
    public UIDineroScript dinero;
    /// <summary>
    /// Prefab that Dialogo1 instantiates under NoteParent each time the product menu is chosen.
    /// </summary>
    public GameObject MenuVariedades;
    public Transform NoteParent;
    public Transform productoSpawn;
    /// <summary>
    /// Product prefabs handed to the menu in slot order, paired with the prices set in Dialogo1.
    /// </summary>
    public GameObject Linterna;
    public GameObject Alicate;
    public GameObject Pala;
    public GameObject Binoculares;



    // Use this for initialization
    void Start () {


        lookik = gameObject.GetComponent<RootMotion.FinalIK.LookAtIK>();
        anim = gameObject.GetComponent<Animator>();


    }

    /// <summary>
    /// Both finished and unfinished states show the red crosshair and clear InfoText; they differ
    /// only in what a click does. While puedeInteractuar is false, the crosshair shows
    /// NoInteraccion instead.
    /// </summary>
    public void Interaction() {

        if (puedeInteractuar) {
            if (interaccionFinalizada == false) {
                master.ray.CrosshairRojo();
                master.ray.InfoText.text = "";

                if (input.clickOnce) {
                    StartInteraction();
                }
            }
            else {
                master.ray.CrosshairRojo();
                master.ray.InfoText.text = "";
                if (input.clickOnce) {
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }

        }

        else {
            master.ray.NoInteraccion();
        }

    }
    /// <summary>
    /// puedeInteractuar is cleared before Introduccion so that further clicks are ignored until
    /// Liberar's delayed PuedeInteractuar runs.
    /// </summary>
    public void StartInteraction() {

        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;


        Transform cabeza = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        if (animarCabeza) {
            // At rate 2 the head weight rises from 0 to about 1 in roughly half a second.
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        master.DesactivarCamaraMovimiento();
        puedeInteractuar = false;
        Introduccion();
    }
    public void Introduccion() {

        // Regenerated on every visit, so a language change made between visits takes effect.
        GenerateText();

        // The flag lives on logros, so the special introduction appears only while it is false;
        // setting it here means every later visit gets the normal greeting.
        if (logros.ViejoVariedadesIntro == false) {
            dialogScript.NewDialog(introduccionEspecial, HEXColor);
            logros.ViejoVariedadesIntro = true;

        }
        else {
            dialogScript.NewDialog(introduccion, HEXColor);
        }

        // Buttons map in order: respuesta1 to Dialogo1, respuesta2 to BuscarLibro, respuesta3 to
        // Dialogo3. They start disabled and are re-enabled after 2 s through Invoke by method
        // name, so renaming ActivarBotones would not be caught by the compiler.
        decisiones.NuevasDecisiones(Dialogo1, BuscarLibro, Dialogo3, respuesta1, respuesta2, respuesta3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", 2f);

    }

    /// <summary>
    /// Dialogo1 does not call Liberar, so the cursor stays free and the camera stays disabled while
    /// the spawned menu is open.
    /// </summary>
    public void Dialogo1() {
        master.DesactivarCamaraMovimiento();
        master.Desenfocar(); 

        decisiones.DeshabilitarBotones();
        // The false argument makes the menu keep its prefab's local position and rotation relative
        // to NoteParent.
        GameObject NewMenu = Instantiate(MenuVariedades, NoteParent, false) as GameObject;

        ProductMenuScript menu = NewMenu.GetComponent<ProductMenuScript>();

        menu.NewRot = new Vector3(-90, 0, 0);

        menu.npc = gameObject;
        menu.master = master;
        menu.lang = lang;
        menu.input = input;
        menu.ProductoSpawn = productoSpawn;
        menu.dinero = dinero;
        // The menu reuses this NPC's AudioSource, so the NPC needs one.
        menu.PreparacionSound = gameObject.GetComponent<AudioSource>();

        // ProductoN is paired with PrecioN: flashlight-slot 15, slot two 20, slot three 22, slot
        // four 25.
        menu.Producto1 = Linterna;
        menu.Precio1 = 15;
        menu.Producto2 = Alicate;
        menu.Precio2 = 20;
        menu.Producto3 = Pala;
        menu.Precio3 = 22;
        menu.Producto4 = Binoculares;
        menu.Precio4 = 25;



        // lang must be assigned before GenerateText so the menu's labels use the current language.
        NewMenu.GetComponent<MenuVariedadesTexts>().lang = lang;
        NewMenu.GetComponent<MenuVariedadesTexts>().GenerateText();
    }

    /// <summary>
    /// Slots are checked from 1 to 4, and the first object tagged "Libro" wins, so one choice
    /// redeems one book; with books in slots 2 and 4, only slot 2's is consumed. Empty slots are
    /// skipped by the null checks.
    /// </summary>
    void BuscarLibro() {

        if(master.inv.Slot1 != null && master.inv.Slot1.CompareTag("Libro")) {
            Dialogo2(master.inv.Slot1);
        }
        else if (master.inv.Slot2 != null && master.inv.Slot2.CompareTag("Libro")) {
            Dialogo2(master.inv.Slot2);
        }
        else if (master.inv.Slot3 != null && master.inv.Slot3.CompareTag("Libro")) {
            Dialogo2(master.inv.Slot3);
        }
        else if (master.inv.Slot4 != null && master.inv.Slot4.CompareTag("Libro")) {
            Dialogo2(master.inv.Slot4);
            }


        else {
            Dialogo2(null);
        }
    }

    /// <summary>
    /// Both outcomes disable the buttons and call Liberar; only the book path pays.
    /// </summary>
    public void Dialogo2(GameObject Libro) {

        if (Libro != null) {
            Libro.SetActive(true);
            Libro.GetComponent<ObjetoScript>().Consumido();
            dialogScript.NewDialog(TieneLibro, HEXColor);
            decisiones.DeshabilitarBotones();
            // Adds 25 to the player's money; the fair NPC passes a negative amount to charge
            // instead.
            dinero.NuevoDinero(25);
            Liberar();
        } else {
            dialogScript.NewDialog(NoTieneLibro, HEXColor);
            decisiones.DeshabilitarBotones();
            Liberar();
        }


        

    }

    /// <summary>
    /// The "not now" answer shows no reply and only releases the player.
    /// </summary>
    public void Dialogo3() {
        decisiones.DeshabilitarBotones();

        Liberar();
    }
    /// <summary>
    /// Calls master.Enfocar, the counterpart of the Desenfocar call in Dialogo1, before releasing.
    /// </summary>
    public void DialogoNoDinero() {
        dialogScript.NewDialog(noDinero, "#FFFFFF");
        decisiones.DeshabilitarBotones();
        master.Enfocar();
        Liberar();
    }
    /// <summary>
    /// Undoes StartInteraction: relocks and hides the cursor, re-enables the camera and fades the
    /// head weight back down.
    /// </summary>
    public void Liberar() {

        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        master.ActivarCamaraMovimiento();

        if (animarCabeza) {
            StartCoroutine(LiberarCabeza());
        }

        // The two-second delay stops the closing click from immediately reopening the
        // conversation.
        Invoke("PuedeInteractuar", 2f);


    }
    public void PuedeInteractuar() {
        puedeInteractuar = true;
    }


    /// <summary>
    /// Lowers the weight by 2 per second, so a full weight of 1 fades out in about half a second;
    /// the loop ends once the weight is at or below 0.0001.
    /// </summary>
    IEnumerator LiberarCabeza() {
        while (lookik.solver.IKPositionWeight > 0.0001f) {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }

    /// <summary>
    /// tiempo is a rate, not a duration: i grows by tiempo per second, so 2 gives about half a
    /// second. The weight is assigned before i is advanced, so the last value written is the final
    /// i below 0.9999, about 0.97 at 60 fps with rate 2.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo) {
        float i = 0.0f;
        lookik.solver.target = direccion;

        while (i < 0.9999f) {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }


    }

    /// <summary>
    /// LangIndex 0–9 each fill all eight strings; any other index leaves them unchanged.
    /// </summary>
    void GenerateText() {

        switch (lang.LangIndex) {
            
            case 0:
                introduccion = "Hey, ¿Te interesa algun producto? ¿Tienes algun libro?";
                introduccionEspecial = "Hey, mi hijo perdio varios libros de filosofia hace unos dias, si encuentras alguno puede traermelo, te pagare. Ahora si, ¿Le interesa algun producto?";
                respuesta1 = "[Ver menu de productos]";
                respuesta2 = "[Canjear un libro]";
                respuesta3 = "Ahora no";

                noDinero = "No tengo dinero suficiente";
                TieneLibro = "¡Fantastico!, Muchas gracias aqui tienes una recompensa";
                NoTieneLibro = "No veo que tengas ningun libro, si tienes algun libro, puedes traermelo, te pagare";
                break;
            case 1:
                introduccion = "Hey, are you interested in any products? Do you have any books?";
                introduccionEspecial = "Hey, my son lost several philosophy books a few days ago, if you find any, bring it to me, I'll pay you. Now, are you interested in any product?";
                respuesta1 = "[See product menu]";
                respuesta2 = "[Redeem a book]";
                respuesta3 = "Not now";

                noDinero = "I don't have enough money";
                TieneLibro = "Fantastic! Thank you very much, here is a reward";
                NoTieneLibro = "I don't see that you have any books, if you have any books, you can bring it to me, I'll pay you";
                break;
            case 2:
                introduccion = "Ei, você está interessado em algum produto? Você tem algum livro?";
                introduccionEspecial = "Ei, meu filho perdeu vários livros de filosofia há alguns dias, se você encontrar algum, traga para mim, eu pago. Agora, você está interessado em algum produto?";
                respuesta1 = "[Ver menu de produtos]";
                respuesta2 = "[Resgatar um livro]";
                respuesta3 = "Agora não";

                noDinero = "Não tenho dinheiro suficiente";
                TieneLibro = "Fantástico! Muito obrigado, aqui está uma recompensa";
                NoTieneLibro = "Não vejo que você tenha livros, se tiver algum livro, pode trazer para mim, eu te pago";
                break;
            case 3:
                introduccion = "Ehi, sei interessato a qualche prodotto? Hai qualche libro?";
                introduccionEspecial = "Ehi, mio figlio ha perso diversi libri di filosofia qualche giorno fa, se ne trovi qualcuno portamelo, ti pago. Ora, ti interessa qualche prodotto?";
                respuesta1 = "[Vedi menu prodotto]";
                respuesta2 = "[Riscatta un libro]";
                respuesta3 = "Non ora";

                noDinero = "Non ho abbastanza soldi";
                TieneLibro = "Fantastico! Grazie mille, ecco una ricompensa";
                NoTieneLibro = "Non vedo che hai dei libri, se hai dei libri me li puoi portare, ti pago";
                break;
            case 4:
                introduccion = "Hé, êtes-vous intéressé par des produits ? Avez-vous des livres ?";
                introduccionEspecial = "Hé, mon fils a perdu plusieurs livres de philosophie il y a quelques jours, si vous en trouvez, apportez-le moi, je vous paierai. Maintenant, êtes-vous intéressé par un produit ?";
                respuesta1 = "[Voir menu produit]";
                respuesta2 = "[Utiliser un livre]";
                respuesta3 = "Pas maintenant";

                noDinero = "Je n'ai pas assez d'argent";
                TieneLibro = "Fantastique ! Merci beaucoup, voici une récompense";
                NoTieneLibro = "Je ne vois pas que vous avez des livres, si vous avez des livres, vous pouvez me les apporter, je vous paierai";
                break;
            case 5:
                introduccion = "Hey, interessieren Sie sich für Produkte? Haben Sie Bücher?";
                introduccionEspecial = "Hey, mein Sohn hat vor ein paar Tagen mehrere Philosophiebücher verloren, wenn Sie welche finden, bringen Sie sie mir, ich bezahle Sie. Sind Sie an irgendeinem Produkt interessiert?";
                respuesta1 = "[Siehe Produktmenü]";
                respuesta2 = "[Buch einlösen]";
                respuesta3 = "Nicht jetzt";

                noDinero = "Ich habe nicht genug Geld";
                TieneLibro = "Fantastisch! Vielen Dank, hier ist eine Belohnung";
                NoTieneLibro = "Ich sehe nicht, dass Sie Bücher haben, wenn Sie Bücher haben, können Sie sie mir bringen, ich werde Sie bezahlen";
                break;
            case 6:
                introduccion = "Привет, вас интересуют какие-либо продукты? У вас есть книги?";
                introduccionEspecial = "Эй, мой сын потерял несколько книг по философии несколько дней назад, если вы найдете что-нибудь, принесите мне, я вам заплачу. Итак, вас интересует какой-либо продукт?";
                respuesta1 = "[Смотреть меню продукта]";
                respuesta2 = "[Погасить книгу]";
                respuesta3 = "Не сейчас";

                noDinero = "У меня недостаточно денег";
                TieneLibro = "Фантастика! Большое спасибо, вот награда";
                NoTieneLibro = "Я не вижу, чтобы у вас были книги, если у вас есть книги, вы можете принести их мне, я вам заплачу";
                break;
            case 7:
                introduccion = "嘿，你对任何产品感兴趣吗？你有什么书吗？";
                introduccionEspecial = "嘿，我儿子前几天丢了好几本哲学书，如果你找到了，拿来给我，我会付钱给你的。现在，你对任何产品感兴趣吗？";
                respuesta1 = "[查看产品菜单]";
                respuesta2 = "[兑换一本书]";
                respuesta3 = "不是现在";

                noDinero = "我没有足够的钱";
                TieneLibro = "太棒了！非常感谢，这是奖励";
                NoTieneLibro = "我没看到你有什么书，如果你有书，你可以拿来给我，我付钱给你";
                break;
            case 8:
                introduccion = "ねえ、何か気になる製品はありますか?本はありますか?";
                introduccionEspecial = "ねえ、私の息子は数日前に何冊かの哲学の本をなくしました。何か見つけたら、持ってきてください。お金を払います。さて、何か興味のある製品はありますか?";
                respuesta1 = "[商品メニューを見る]";
                respuesta2 = "[本と引き換える]";
                respuesta3 = "今ではない";

                noDinero = "お金が足りない";
                TieneLibro = "素晴らしいです。どうもありがとうございました。ご褒美を差し上げます";
                NoTieneLibro = "あなたが本を持っているようには見えません。本を持っている場合は、私に持ってきてください。私が支払います";
                break;
            case 9:
                introduccion = "이봐, 어떤 제품에 관심이 있니? 책이 있니?";
                introduccionEspecial = "이봐, 내 아들이 며칠 전에 몇 권의 철학 책을 잃어버렸어. 찾으면 가져오면 돈을 줄게. 자, 관심 있는 제품이 있니?";
                respuesta1 = "[제품 메뉴 보기]";
                respuesta2 = "[도서 등록]";
                respuesta3 = "나중에";

                noDinero = "돈이 충분하지 않습니다";
                TieneLibro = "멋지네요! 정말 감사합니다. 여기 보상이 있습니다";
                NoTieneLibro = "당신이 가지고 있는 책이 없는 것 같습니다. 책이 있다면 저에게 가져오시면 됩니다. 제가 지불하겠습니다.";
                break;
            default: break;
        }

    }

}
