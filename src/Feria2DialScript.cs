/*
 * Runs a vendor character's interaction for buying an ice cream. Interaction checks whether the
 * character is available, sets the crosshair and starts the exchange on a click. StartInteraction
 * frees the cursor, turns the player and camera toward the character, and records the character's
 * rotation and animation. It then starts the body and head turns and shows the localized offer
 * with two buttons. Buying charges 3 units, fades the screen, spawns the product and releases the
 * player; declining or lacking money releases at once. Liberar restores control and pose, and
 * allows interaction again two seconds later.
 */
using RootMotion.FinalIK;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class Feria2DialScript : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public BlackscreenScript black;
    public Transform ComidaTarget;

    /// <summary>
    /// Cached in Start; GirarCabeza raises its solver weight toward 1 and LiberarCabeza lowers it
    /// toward 0.
    /// </summary>
    private LookAtIK lookik;

    private Animator anim;
    public bool puedeInteractuar;
    public bool interaccionFinalizada;
    public bool animarCuerpo;
    public bool animarCabeza;
    public string HEXColor;
    /// <summary>
    /// The rotation and animation are captured in StartInteraction and read back in Liberar, so
    /// Liberar restores only what the most recent interaction saved.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Repeated on every click once interaccionFinalizada is true, in place of the whole exchange.
    /// </summary>
    [HideInInspector] public string finalDialogo;



    //Variables del cooldown para cada timpo de dialogo
    private float cooldownTime;

    //generar texto multiidioma

    private string introduccion;
    private string respuesta1;
    private string respuesta2;
    private string NoDinero;
    public UIDineroScript dinero;
    public GameObject Producto;

    /// <summary>
    /// The later methods use the LookAtIK and Animator found here, so they need this object to
    /// carry both components.
    /// </summary>
    void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }
 

    /// <summary>
    /// With puedeInteractuar false the crosshair shows no interaction and clicks do nothing. With
    /// it true a click either starts the exchange or, once finished, replays finalDialogo.
    /// </summary>
    public void Interaction(){
        if (puedeInteractuar) {

            if (!interaccionFinalizada)
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    StartInteraction();
                }
            }else{
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                   dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else{
            master.ray.NoInteraccion();
        }
    }

    public void StartInteraction(){
        master.Interactuando = true;


        //Mostrar cursor
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        //Apuntar el cuerpo hacia el transform. Usando el metodo 1
        Transform punto = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        master.GirarCuerpo(punto, 2f);
        master.GirarCamara(punto, 2f);

        originalRotation = gameObject.transform.rotation;
        // Clip index 0 on layer 0 requires a clip to be playing, otherwise the array is empty and
        // indexing it throws.
        AnimatorClipInfo[] currentClipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = currentClipInfo[0].clip.name;

        //Apuntar el cuerpo y la cabeza del personaje al player. Usando el metodo 2
        if (animarCuerpo){
            // At speed 2 the turn's t goes from 0 to 1 in about half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }

        if (animarCabeza){
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }


        // Cleared before the dialog opens so further clicks cannot restart it; Liberar sets it
        // true again through a delayed PuedeInteractuar.
        puedeInteractuar = false;
        Introduccion();
    }
    /// <summary>
    /// GenerateText must run first because it fills the strings used here. The buttons are bound to
    /// Dialogo1 and Dialogo2 but stay disabled until ActivarBotones fires after cooldownTime. For
    /// example, a 60-character intro keeps them disabled for 4 seconds.
    /// </summary>
    public void Introduccion(){
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if (animarCuerpo){
            HablarAnimacion();
        }
    }

    
    /// <summary>
    /// The check uses &gt;= 3, so a balance of exactly 3 buys and leaves 0. Timeline: the fade
    /// starts in state 1, SpawnearProducto runs 3 s later and switches to state 2, and Liberar
    /// follows 1 s after that, about 4 s in all.
    /// </summary>
    public void Dialogo1(){
        if(dinero.Dinero >= 3){
            decisiones.DeshabilitarBotones();

            gameObject.GetComponent<AudioSource>().Play();
            dinero.NuevoDinero(-3);

            Invoke("SpawnearProducto", 3);

            black.BlackState = 1;
            black.Correr();
        }else{
            
            // Camera movement is restored here because DialogoNoDinero goes straight to Liberar.
            master.ActivarCamaraMovimiento();
            DialogoNoDinero();
        }
    }

    

    public void Dialogo2(){
        master.ActivarCamaraMovimiento();
        decisiones.DeshabilitarBotones();
        Liberar();
    }
    /// <summary>
    /// Relocks the cursor and reenables movement and the camera. Body and head are undone only if
    /// they were animated. The 2 s delay before PuedeInteractuar stops the click that closed the
    /// dialog from reopening it.
    /// </summary>
    public void Liberar(){
        master.Interactuando = false;

        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        
        //Regresar a animacion y rot originales
        if (animarCuerpo){
            StartCoroutine(RegresarRotacion(originalRotation));
            // Plays the saved clip name as a state name, so it works only when the Animator state
            // and the clip share that name.
            anim.Play(originalAnimation);
        }
        if (animarCabeza){
            StartCoroutine(LiberarCabeza());
        }

        Invoke("PuedeInteractuar", 2);
    }

    /// <summary>
    /// The prefab must carry ObjetoScript, because GetComponent on the new instance is used at
    /// once. The new object appears at ComidaTarget's position and rotation and receives this
    /// script's lang, input and master references.
    /// </summary>
    public void SpawnearProducto(){
            ObjetoScript obj = Instantiate(Producto, ComidaTarget.transform.position, ComidaTarget.transform.rotation).GetComponent<ObjetoScript>();
            obj.lang = lang;
            obj.input = input;
            obj.master = master;

            black.BlackState = 2;
            black.Correr();
            Invoke("Liberar", 1);

    }


    /// <summary>
    /// Shows the refusal in white rather than HEXColor, then releases at once, so the line stays on
    /// screen while control returns.
    /// </summary>
    public void DialogoNoDinero(){
        GenerateText();
        dialogScript.NewDialog(NoDinero, "#FFFFFF");

        decisiones.DeshabilitarBotones();

        Liberar();
    }

    public void PuedeInteractuar(){
        puedeInteractuar = true;
    }
    public void HablarAnimacion(){

        // The integer overload of Random.Range excludes the upper bound, giving 1 to 6. Each case
        // sets Talk to that value and clears it after 1.5 s.
        int randomAnimacion = Random.Range(1,7);

        switch (randomAnimacion)
        {
            default:
                break;
            case 1:
                anim.SetInteger("Talk", randomAnimacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", randomAnimacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", randomAnimacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", randomAnimacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", randomAnimacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", randomAnimacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }
    private void ResetAnimacion(){
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// The weight falls by 2 per second, from 1 to near 0 in about half a second, and may end
    /// slightly below zero.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while(lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }
    /// <summary>
    /// The look point slides from the Frente child's position, sampled once, to the target
    /// flattened to this object's height, which keeps the turn horizontal. The loop exits once t
    /// reaches 0.9999, so the last frame looks very close to, not exactly at, the target.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float t = 0f;

        Vector3 frente = gameObject.transform.Find("Frente").position;

        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        while (t < 0.9999f){
            transform.LookAt(Vector3.Lerp(frente, newdireccion, t));
            t += Time.deltaTime * tiempo;

            yield return null;
        }
        
    }
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float t = 0f;

        lookik.solver.target = direccion;

        while (t < 0.9999f)
        {
            lookik.solver.IKPositionWeight = t;
            t += Time.deltaTime * tiempo;

            yield return null;
        }

    }

    /// <summary>
    /// Each frame lerps from the current rotation with a growing t, so the turn speeds up as it
    /// goes. t grows by 0.5 per second, so the loop runs up to about 2 s.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float t = 0f;
        while (t < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, t);
            t += Time.deltaTime * 0.5f;
            yield return null;

        }
    }

    private void GenerateText() {
        // Indices 0 to 9 fill the strings. Any other value leaves them unchanged, which is null if
        // they were never set.
        switch (this.lang.LangIndex)
        {
            default:
                break;
            case 0://Esponol
                this.introduccion = "¿Buscando un buen aperitivo? ¿Que tal un helado? Estan buenisimos";
                this.respuesta1 = "[Helado 3R$]";
                this.respuesta2 = "Ahora no";
                
                this.NoDinero = "No tengo dinero suficiente";
            break;
            case 1:
                this.introduccion = "Looking for a good snack? How about an ice cream? They are delicious";
                this.respuesta1 = "[Ice Cream 3R$]";
                this.respuesta2 = "Not now";
              
                this.NoDinero = "I don't have enough money";
                break;
            case 2:
                this.introduccion = "Procura um bom lanche? Que tal um sorvete? São deliciosos";
                this.respuesta1 = "[Sorvete 3R$]";
                this.respuesta2 = "Agora não";
               
                this.NoDinero = "Não tenho dinheiro suficiente";
                break;
            case 3:
                this.introduccion = "Cerchi una buona merenda? Che ne dici di un gelato? Sono buonissimi";
                this.respuesta1 = "[Gelato 3R$]";
                this.respuesta2 = "Non ora";
                
                this.NoDinero = "Non ho abbastanza soldi";
                break;
            case 4:
                this.introduccion = "Vous cherchez une bonne collation ? Que diriez-vous d'une glace ? Elles sont délicieuses";
                this.respuesta1 = "[Crème glacée 3R$]";
                this.respuesta2 = "Pas maintenant";
                
                this.NoDinero = "Je n'ai pas assez d'argent";
                break;
            case 5:
                this.introduccion = "Auf der Suche nach einem guten Snack? Wie wäre es mit einem Eis? Die sind köstlich";
                this.respuesta1 = "[Eiscreme 3R$]";
                this.respuesta2 = "Nicht jetzt";
               
                this.NoDinero = "Ich habe nicht genug Geld";
                break;
            case 6:
                this.introduccion = "Ищете хорошую закуску? Как насчет мороженого? Оно очень вкусное";
                this.respuesta1 = "[Мороженое 3R$]";
                this.respuesta2 = "Не сейчас";
               
                this.NoDinero = "У меня недостаточно денег";
                break;
            case 7:
                this.introduccion = "寻找美味小吃？冰淇淋怎么样？它们很好吃";
                this.respuesta1 = "[冰淇淋 3R$]";
                this.respuesta2 = "现在不行";
                
                this.NoDinero = "我没有足够的钱";
                break;
            case 8:
                this.introduccion = "おいしいおやつをお探しですか? アイスクリームはいかがですか? おいしいです。";
                this.respuesta1 = "[アイスクリーム 3R$]";
                this.respuesta2 = "今はダメ";
                
                this.NoDinero = "お金が足りない";
                break;
            case 9:
                this.introduccion = "맛있는 간식을 찾으시나요? 아이스크림은 어떠세요? 맛있어요";
                this.respuesta1 = "[아이스크림 3R$]";
                this.respuesta2 = "나중에";
               
                this.NoDinero = "돈이 충분하지 않습니다";
                break;

        }
    }

    /// <summary>
    /// Under 30 characters gives 2 s, 30 to 49 gives 3 s, 50 to 89 gives 4 s and 90 or more gives 5
    /// s. Length counts UTF-16 units, so a 45-unit line waits 3 s, and short CJK lines get the
    /// minimum.
    /// </summary>
    private void SetCooldownTime(string texto){
        if (texto.Length < 30 ){
            cooldownTime = 2;
        }else if (texto.Length > 29 && texto.Length < 50){
            cooldownTime = 3;
        }else if (texto.Length > 49 && texto.Length < 90){
            cooldownTime = 4;
        }else if (texto.Length > 89){
            cooldownTime = 5;
        }
    }
}
