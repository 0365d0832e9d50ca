/*
 * A food vendor character sells a hot dog for 2 or a burger for 4 of the player's money through a
 * localized three-choice dialog, then gives control back. Interaction() turns a click into
 * StartInteraction, which locks the player into the conversation, turns this body and head toward
 * the player and calls Introduccion. Introduccion wires Dialogo1, Dialogo2 and Dialogo3 to the
 * decision buttons. A purchase deducts money, fades the screen and spawns the item on timed Invoke
 * calls before calling Liberar, while refusing or lacking money calls Liberar at once.
 * puedeInteractuar, originalRotation and originalAnimation are shared between the start and
 * release steps.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UnityEngine.Events;
using RootMotion.FinalIK;

public class PerrocalenteroDialScript : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public BlackscreenScript black;
    public Transform ComidaTarget;
    //LookIK
    private LookAtIK lookik;
    //Animaciones
    private Animator anim;
    //Auxiliar
    public bool puedeInteractuar;
    /// <summary>
    /// When true, a click replays finalDialogo instead of opening the shop.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// Gates the body turn, the Idle1 and talk animations, and the rotation and animation restore
    /// in Liberar.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Gates the LookAtIK head blend toward the player and its release.
    /// </summary>
    public bool animarCabeza;

    /// <summary>
    /// Color string handed to dialogScript with each line this character says.
    /// </summary>
    public string HEXColor;

    /// <summary>
    /// Captured in StartInteraction before GirarCuerpo turns the body, so RegresarRotacion can
    /// return to it.
    /// </summary>
    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;
    //Dialogos
    private float cooldownTime;

    private string introduccion;
    private string respuesta1;
    private string respuesta2;
    private string respuesta3;

    private string NoDinero;

    public UIDineroScript dinero;
    public GameObject Perro;
    public GameObject Hambur;
    //inicio
    void Start()
    {
        // Both components must live on this same GameObject; the IK coroutines and animation calls
        // use them without null checks.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    #region Interaccion
    /// <summary>
    /// Reads input.clickOnce on each call, so the conversation starts on the call that sees the
    /// click while puedeInteractuar is true.
    /// </summary>
    public void Interaction(){
        if(puedeInteractuar){
            if(!interaccionFinalizada){
                master.ray.CrosshairRojo();
                //Interactuar
                if(input.clickOnce){
                    StartInteraction();
                }
            }else{    
                master.ray.CrosshairRojo();
                if(input.clickOnce){
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }else{
            master.ray.NoInteraccion();
        }
    }

    public void StartInteraction(){ 
        //Estado
        master.Interactuando = true; 
        //Cursor
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        //Transform HIPS
        Transform Hips = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(Hips, 2f);
        master.GirarCamara(Hips, 2f);
        //CorrutinaDePosicion
        originalRotation = this.gameObject.transform.rotation;
        //Animacion estado
        AnimatorClipInfo[] info = anim.GetCurrentAnimatorClipInfo(0);
        // Throws if layer 0 has no clip playing, because info would be empty.
        originalAnimation = info[0].clip.name;
        //Correr animaciones
        if(animarCuerpo){
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }

        if(animarCabeza){
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }
        
        // Blocks a second StartInteraction until Liberar re-enables it through PuedeInteractuar.
        puedeInteractuar = false; 
        Introduccion();
    }

    public void Introduccion(){
        // Runs first so every string matches the current lang.LangIndex.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        // Example: the English intro has 47 characters, which falls in the 30–49 band, so the
        // buttons unlock after 3 seconds.
        SetCooldownTime(introduccion);
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2, respuesta3);
        decisiones.DeshabilitarBotones();
        // Invoke by name needs a method called ActivarBotones on the decisiones component.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo){
            HablarAnimacion();
        }
    }

    public void Dialogo1(){
        // With 1 money this takes the else branch. With 2 or more, the item appears 3 seconds
        // later, and Liberar follows 1 second after that.
        if(dinero.Dinero >= 2){
            decisiones.DeshabilitarBotones();
            gameObject.GetComponent<AudioSource>().Play();
            dinero.NuevoDinero(-2);
            // The spawn is delayed so the fade started by BlackState 1 can cover it.
            Invoke("SpawnearPerro", 3f);
            black.BlackState = 1;
            black.Correr();
        }else{
            // Camera movement comes back before DialogoNoDinero releases the rest of the player's
            // controls.
            master.ActivarCamaraMovimiento();
            DialogoNoDinero();
        }
    }

    public void Dialogo2(){
        if(dinero.Dinero >= 4){
            decisiones.DeshabilitarBotones();
            gameObject.GetComponent<AudioSource>().Play();
            dinero.NuevoDinero(-4);
            Invoke("SpawnearHambur", 3f);
            black.BlackState = 1;
            black.Correr();
        }else{
            master.ActivarCamaraMovimiento();
            DialogoNoDinero();
        }
    }

    /// <summary>
    /// Leaving costs nothing and skips the money check.
    /// </summary>
    public void Dialogo3(){
        master.ActivarCamaraMovimiento();
        decisiones.DeshabilitarBotones();
        Liberar();
    }

    /// <summary>
    /// Undoes StartInteraction: the cursor is hidden and locked again and movement and camera
    /// control return.
    /// </summary>
    public void Liberar(){
        //Estado
        master.Interactuando = false; 
        //Cursor
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        //Movimiento
        master.move.canMove = true;
        master.mouse.CamActive = true;
        //Interaccion
        if(animarCuerpo){
            StartCoroutine(RegresarRotacion(originalRotation));
            // Restores the clip name recorded at StartInteraction, replacing Idle1.
            anim.Play(originalAnimation);
        }

        if(animarCabeza){
            StartCoroutine(LiberarCabeza());
        }

        // puedeInteractuar becomes true only 2 seconds after release.
        Invoke("PuedeInteractuar", 2f);
    }

    public void SpawnearPerro(){
        // The prefab must carry ObjetoScript, because its fields are set below with no null check.
        GameObject spawn = Instantiate(Perro, ComidaTarget.transform.position, ComidaTarget.transform.rotation);
        ObjetoScript objeto = spawn.GetComponent<ObjetoScript>();
        // The new instance gets the scene references it needs from this component.
        objeto.lang = lang;
        objeto.input = input;
        objeto.master = master;
        // BlackState 2 with Correr follows the state 1 fade started at purchase time.
        black.BlackState = 2;
        black.Correr();
        Invoke("Liberar", 1f);
    }

    public void SpawnearHambur(){
        GameObject spawn = Instantiate(Hambur, ComidaTarget.transform.position, ComidaTarget.transform.rotation);
        ObjetoScript objeto = spawn.GetComponent<ObjetoScript>();
        objeto.lang = lang;
        objeto.input = input;
        objeto.master = master;
        black.BlackState = 2;
        black.Correr();
        Invoke("Liberar", 1f);
    }

    public void DialogoNoDinero(){
        GenerateText();
        // Rebuilds the text so NoDinero is in the current language, and shows it in white instead
        // of HEXColor.
        dialogScript.NewDialog(NoDinero, "#FFFFFF");
        decisiones.DeshabilitarBotones();
        // Control returns at once while the no-money line is still shown.
        Liberar();
    }

    public void PuedeInteractuar(){
        puedeInteractuar = true;
    }

    public void HablarAnimacion(){
        // The integer overload excludes the max, so random is 1 to 6. Every case sets Talk to that
        // number and clears it 1.5 seconds later.
        int random = UnityEngine.Random.Range(1, 7);
        switch(random){
            case 1:
                anim.SetInteger("Talk", random); 
                Invoke("ResetAnimacion", 1.5f);
            break;
            case 2:
                anim.SetInteger("Talk", random); 
                Invoke("ResetAnimacion", 1.5f);
            break;
            case 3:
                anim.SetInteger("Talk", random); 
                Invoke("ResetAnimacion", 1.5f);
            break;
            case 4:
                anim.SetInteger("Talk", random); 
                Invoke("ResetAnimacion", 1.5f);
            break;
            case 5:
                anim.SetInteger("Talk", random); 
                Invoke("ResetAnimacion", 1.5f);
            break;
            case 6:
                anim.SetInteger("Talk", random); 
                Invoke("ResetAnimacion", 1.5f);
            break;
        }
    }

    private void ResetAnimacion(){
        anim.SetInteger("Talk", 0);
    }



    IEnumerator LiberarCabeza(){
        // At 2 units per second the weight falls from about 1 to the threshold in roughly half a
        // second.
        while(lookik.solver.IKPositionWeight > 0.0001f){
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    IEnumerator GirarCuerpo(Transform direccion, float tiempo){
        //Frente Prop
        float i = 0;
        // The start point is read once, so the turn sweeps from this fixed point and does not
        // track the changing facing.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        // Uses this character's own y, so the final look point is level and the body does not tilt
        // toward the player.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        // i grows by deltaTime times tiempo; with tiempo 2 the turn takes about 0.5 seconds.
        while(i < 0.9999f){
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator GirarCabeza(Transform direccion, float tiempo){
        float i = 0;
        // The target is set before the weight ramps up from 0, so the head blends in and does not
        // snap.
        lookik.solver.target = direccion;
        while(i < 0.9999f){
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Each frame lerps from the current rotation with a growing t, so it closes in faster than
    /// linear. At 0.5 per second the loop runs about 2 seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot){
        float i = 0;
        while(i < 0.9999f){
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }
    #endregion

    #region Generar texto
    /// <summary>
    /// LangIndex 0 to 9 fills all five strings. Any other index matches no case and leaves the
    /// previous values, which are null before the first valid call.
    /// </summary>
    private void GenerateText(){
        switch(lang.LangIndex){
            //e
            case 0:
                introduccion = "Buenas noches linda, ¿Te preparo algo?";
                respuesta1 = "[Perro Caliente 2R$]";
                respuesta2 = "[Hamburguesa 4R$]";
                respuesta3 = "Ahora no";
                NoDinero = "No tengo dinero suficiente";
            break;
            //i
            case 1:
                introduccion = "Good evening sweetie, can I make you something?";
                respuesta1 = "[Hot Dog 2R$]";
                respuesta2 = "[Burger 4R$]";
                respuesta3 = "Not now";
                NoDinero = "I don't have enough money";
            break;
            //p
            case 2:
                introduccion = "Boa noite querida, posso fazer algo para você?";
                respuesta1 = "[Cachorro Quente 2R$]";
                respuesta2 = "[Hambúrguer 4R$]";
                respuesta3 = "Agora não";
                NoDinero = "Não tenho dinheiro suficiente";
            break;
            //I
            case 3:
                introduccion = "Buonasera tesoro, posso farti qualcosa?";
                respuesta1 = "[Hot Dog 2R$]";
                respuesta2 = "[Burger 4R$]";
                respuesta3 = "Non ora";
                NoDinero = "Non ho abbastanza soldi";
            break;
            //f
            case 4:
                introduccion = "Bonsoir ma chérie, puis-je te faire quelque chose\u00A0?";
                respuesta1 = "[Hot Dog 2R$]";
                respuesta2 = "[Hamburger 4R$]";
                respuesta3 = "Pas maintenant";
                NoDinero = "Je n'ai pas assez d'argent";
            break;
            //t
            case 5:
                introduccion = "Guten Abend Süße, kann ich dir etwas machen?";
                respuesta1 = "[Hot Dog 2R$]";
                respuesta2 = "[Burger 4R$]";
                respuesta3 = "Nicht jetzt";
                NoDinero = "Ich habe nicht genug Geld";
            break;
            //r
            case 6:
                introduccion = "Добрый вечер, дорогая, могу я сделать тебе что-нибудь?";
                respuesta1 = "[Хот-дог 2R$]";
                respuesta2 = "[Бургер 4R$]";
                respuesta3 = "Не сейчас";
                NoDinero = "У меня недостаточно денег";
            break;
            //c
            case 7:
                introduccion = "晚上好亲爱的，我可以给你做点什么吗？";
                respuesta1 = "[热狗 2R$]";
                respuesta2 = "[汉堡 4R$]";
                respuesta3 = "现在不行";
                NoDinero = "我没有足够的钱";
            break;
            //j
            case 8:
                introduccion = "こんばんは、可愛い子、何か作ってもいいですか？";
                respuesta1 = "[ホットドッグ 2R$]";
                respuesta2 = "[バーガー 4R$]";
                respuesta3 = "今はダメ";
                NoDinero = "お金が足りない";
            break;
            //k
            case 9:
                introduccion = "안녕하세요, 자기야, 뭐 좀 만들어줄까?";
                respuesta1 = "[핫도그 2R$]";
                respuesta2 = "[버거 4R$]";
                respuesta3 = "나중에";
                NoDinero = "돈이 충분하지 않습니다";
            break;
        }
    }
    #endregion

    /// <summary>
    /// Bands by character count: below 30 gives 2 s, 30–49 gives 3 s, 50–89 gives 4 s, and 90 or
    /// more gives 5 s.
    /// </summary>
    private void SetCooldownTime(string texto){
        if(texto.Length < 30){
            cooldownTime = 2f;
        }else if(texto.Length > 29 && texto.Length < 50){
            cooldownTime = 3f;
        }else if(texto.Length > 49 && texto.Length < 90){
            cooldownTime = 4f;
        }else if(texto.Length > 89){
            cooldownTime = 5f;
        } 
    }
}
