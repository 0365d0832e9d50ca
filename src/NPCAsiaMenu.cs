/*
 * Drives a food vendor NPC that can be used repeatedly. A click turns its head IK toward the
 * player, frees the cursor, stops camera movement and offers two localized choices. Choosing the
 * menu instantiates the MenuAsia prefab under NoteParent and fills its ProductMenuScript with
 * eight products, their prices and the references it needs, including this NPC; declining calls
 * Liberar. DialogoNoDinero shows a not-enough-money line and also ends in Liberar, which restores
 * the cursor and camera, fades the head IK out and re-enables interaction after 2 seconds.
 */
using RootMotion.FinalIK;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;

public class NPCAsiaMenu : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    LookAtIK lookik;
    Animator anim;
    /// <summary>
    /// Cleared when a conversation starts and set again 2 s after Liberar; this class never sets
    /// interaccionFinalizada, so the introduction replays on every visit.
    /// </summary>
    public bool puedeInteractuar;
    public bool interaccionFinalizada;
    public bool animarCuerpo;
    public bool animarCabeza;

    //VALORES DE DIALOGO/////////////////////////////////
    public string HEXColor;
    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;
    float cooldownTime;

    string introduccion;
    string respuesta1;
    string respuesta2;
    /// <summary>
    /// Shown by DialogoNoDinero; like the other texts, it is filled only when Introduccion runs
    /// GenerateText.
    /// </summary>
    string noDinero;

    /// <summary>
    /// The wallet UI, the menu prefab, its parent, the spawn transform and the eight product
    /// prefabs are all passed on to the spawned menu.
    /// </summary>
    public UIDineroScript dinero;
    public GameObject MenuAsia;
    public Transform NoteParent;
    public Transform productoSpawn;
    public GameObject chowMein;
    public GameObject arrozChino;
    public GameObject ramen;
    public GameObject sushi;
    public GameObject kimchi;
    public GameObject bugolgi;
    public GameObject pho;
    public GameObject buncha;






    private void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }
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

        Transform newtarget = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        if (animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }


        // Camera movement stays off until Liberar turns it back on.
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
        // The buttons reappear after a fixed 2 seconds rather than a length-based delay, through
        // ActivarBotones invoked by name.
        decisiones.Invoke("ActivarBotones", 2);
    }
    public void Dialogo1()
    {
      
        master.DesactivarCamaraMovimiento();
        master.Desenfocar();
        decisiones.DeshabilitarBotones();
        // Passing false keeps the prefab's local position and rotation relative to NoteParent
        // instead of its world pose.
        GameObject newmenu = Instantiate(MenuAsia, NoteParent, false) as GameObject;
        ProductMenuScript giro = newmenu.GetComponent<ProductMenuScript>();

        // The menu script gets its rotation and every reference it uses from here, including this
        // NPC's GameObject.
        giro.NewRot = new Vector3(90, 0, 0);
        giro.npc = gameObject;
        giro.master = master;
        giro.lang = lang;
        giro.input = input;
        giro.ProductoSpawn = productoSpawn;
        giro.dinero = dinero;

        // The NPC's own AudioSource becomes the menu's preparation sound.
        giro.PreparacionSound = gameObject.GetComponent<AudioSource>();

        // Products 1 to 8 are priced 5, 4, 5, 7, 5, 6, 6 and 6.
        giro.Producto1 = chowMein;
        giro.Precio1 = 5;

        giro.Producto2 = arrozChino;
        giro.Precio2 = 4;

        giro.Producto3 = ramen;
        giro.Precio3 = 5;

        giro.Producto4 = sushi;
        giro.Precio4 = 7;

        giro.Producto5 = kimchi;
        giro.Precio5 = 5;

        giro.Producto6 = bugolgi;
        giro.Precio6 = 6;

        giro.Producto7 = pho;
        giro.Precio7 = 6;

        giro.Producto8 = buncha;
        giro.Precio8 = 6;

        // lang has to be set before GenerateText so the menu text uses the current language.
        newmenu.GetComponent<MenuAsiaTexts>().lang = lang;
        newmenu.GetComponent<MenuAsiaTexts>().GenerateText();
    }
    public void Dialogo2()
    {
        // Declining closes the conversation directly.
        decisiones.DeshabilitarBotones();
        Liberar();
    }
   
    public void DialogoNoDinero()
    {
        // Shown in white rather than in HEXColor.
        dialogScript.NewDialog(noDinero, "#FFFFFF");
        decisiones.DeshabilitarBotones();

        // Enfocar pairs with the Desenfocar call in Dialogo1; Dialogo2 never blurs, so it does not
        // call Enfocar.
        master.Enfocar();
        Liberar();
    }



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
        // Interaction becomes available again only 2 seconds after release.
        Invoke("PuedeInteractuar", 2);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }  
    /// <summary>
    /// Lowers the head IK weight by 2 per second until it is at or below 0.0001.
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
    /// Assigns the IK target and raises its weight from 0 by tiempo per second, about half a second
    /// at 2.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        lookik.solver.target = direccion;

        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * (tiempo);
            yield return null;
        }
    }


    void GenerateText()
    {
        // Indexes 0 to 9 each fill the four texts; any other index leaves them unassigned.
        switch (lang.LangIndex)//ES
        {
            case 0:
                introduccion = "Buenas noches, ¿Quieres ver nuestro menu de comidas?";
                respuesta1 = "[Ver menu de comidas]";
                respuesta2 = "Ahora no";

                noDinero = "No tengo dinero suficiente";
                break;
            case 1://EN
                introduccion = "Good evening, do you want to see our food menu?";
                respuesta1 = "[See food menu]";
                respuesta2 = "Not now";
                noDinero = "I don't have enough money";
                break;
            case 2://PT
                introduccion = "Boa noite, quer ver nosso cardápio?";
                respuesta1 = "[Ver menu de comida]";
                respuesta2 = "Agora não";
                noDinero = "Não tenho dinheiro suficiente";
                break;
            case 3://IT
                introduccion = "Buonasera, vuoi vedere il nostro menù?";
                respuesta1 = "[Vedi menu cibo]";
                respuesta2 = "Non ora";
                noDinero = "Non ho abbastanza soldi";
                break;
            case 4://FR
                introduccion = "Bonsoir, voulez-vous voir notre carte des plats\u00A0?";
                respuesta1 = "[Voir le menu des aliments]";
                respuesta2 = "Pas maintenant";
                noDinero = "Je n'ai pas assez d'argent";
                break;
            case 5://DE
                introduccion = "Guten Abend, möchten Sie unsere Speisekarte sehen?";
                respuesta1 = "[Siehe Speisekarte]";
                respuesta2 = "Nicht jetzt";
                noDinero = "Ich habe nicht genug Geld";
                break;
            case 6://RU
                introduccion = "Добрый вечер, хотите посмотреть наше меню блюд?";
                respuesta1 = "[Посмотреть меню еды]";
                respuesta2 = "Не сейчас";
                noDinero = "У меня недостаточно денег";
                break;
            case 7://CN
                introduccion = "晚上好，你想看看我们的食物菜单吗？";
                respuesta1 = "[查看食物菜单]";
                respuesta2 = "不是现在";
                noDinero = "我没有足够的钱";
                break;
            case 8://JP
                introduccion = "こんばんは、フードメニューをご覧になりませんか?";
                respuesta1 = "[フードメニューを見る]";
                respuesta2 = "今ではない";
                noDinero = "お金が足りない";
                break;
            case 9://KO
                introduccion = "안녕하세요, 저희 음식 메뉴를 보시겠습니까?";
                respuesta1 = "[음식 메뉴 보기]";
                respuesta2 = "나중에";
                noDinero = "돈이 충분하지 않습니다";
                break;
        }
    }

 
}
