/*
 * Runs a two-level NPC conversation with three choices at each level. Interaction gates entry, and
 * StartInteraction frees the cursor, turns the player and the NPC toward each other and opens
 * Introduccion. Introduccion fills every text through GenerateText and gives the decision buttons
 * three callbacks with their labels. Dialogo1, Dialogo2 and Dialogo3 each offer a further three
 * choices, and the nine leaf methods end the talk by storing a closing line and scheduling
 * Liberar, which returns control, rotation, animation and head pose. The flags puedeInteractuar
 * and interaccionFinalizada, together with finalDialogo and cooldownTime, carry state from one
 * call to the next.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using TMPro;

public class NPC3DialsTemplate : MonoBehaviour
{
	public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    LookAtIK lookik;
    Animator anim;
    /// <summary>
    /// StartInteraction clears this flag, and PuedeInteractuar restores it two seconds after
    /// Liberar, so a talk in progress cannot be restarted.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Any leaf sets this to true, and nothing here sets it back, so afterwards a click only
    /// repeats finalDialogo.
    /// </summary>
    public bool interaccionFinalizada;
    public bool animarCuerpo;
    public bool animarCabeza;
    public string HEXColor;
    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    /// <summary>
    /// This holds the closing line of whichever leaf was reached last, and Interaction replays it
    /// on later clicks.
    /// </summary>
    [HideInInspector]
    public string finalDialogo;
    /// <summary>
    /// This is recomputed from the current line before every use, both for re-enabling the buttons
    /// and for the delay before Liberar.
    /// </summary>
    float cooldownTime;
    
    /// <summary>
    /// Each level-one answer leads to its own dialogue and three replies, and every reply has a
    /// line and a closing line, giving nine leaves in all.
    /// </summary>
    string introduccion;
    string respuesta1;
    string respuesta2;
    string respuesta3;
    string dialogo1;
    string respuesta1x1;
    string respuesta1x2;
    string respuesta1x3;
    string dialogo1x1; string final1x1;
    string dialogo1x2; string final1x2;
    string dialogo1x3; string final1x3;
    string dialogo2;
    string respuesta2x1;
    string respuesta2x2;
    string respuesta2x3;
    string dialogo2x1; string final2x1;
    string dialogo2x2; string final2x2;
    string dialogo2x3; string final2x3;
    string dialogo3;
    string respuesta3x1;
    string respuesta3x2;
    string respuesta3x3;
    string dialogo3x1; string final3x1;
    string dialogo3x2; string final3x2;
    string dialogo3x3; string final3x3;

    private void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }
    

    /// <summary>
    /// With interaction allowed the crosshair turns red, and a click either starts the tree or,
    /// once it has finished, reshows the stored closing line. Otherwise the crosshair is set to its
    /// no-interaction state.
    /// </summary>
    public void Interaction(){
        if(puedeInteractuar){
            if(!interaccionFinalizada){
                master.ray.CrosshairRojo();
                if(input.clickOnce){
                    StartInteraction();
                }
            }
            else{
                master.ray.CrosshairRojo();
                if(input.clickOnce){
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
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        // The player's body and camera both turn over the same factor toward this spine bone,
        // which must exist at this path in the rig.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion, 2f);
        master.GirarCamara(direccion, 2f);
        // These values are captured before the NPC is turned or set to Idle1, so Liberar can put
        // both back. Index 0 of the clip info requires a clip to be playing on layer 0.
        originalRotation = gameObject.transform.rotation;
        AnimatorClipInfo[] clipinfo = anim.GetCurrentAnimatorClipInfo (0);
        originalAnimation = clipinfo[0].clip.name;
        if(animarCuerpo){
            // The body turns toward the player's root transform, while the head below tracks
            // master.cabezaTalvator through the look IK.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }
        if(animarCabeza){
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }
        puedeInteractuar = false;
        Introduccion();
    }

    public void Introduccion(){
        // Texts are rebuilt on every call, so the current lang.LangIndex is used each time a talk
        // opens.
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // Callbacks and labels are passed in the same order, so button n runs Dialogo n and shows
        // respuesta n.
        decisiones.NuevasDecisiones(Dialogo1, Dialogo2, Dialogo3, respuesta1, respuesta2, respuesta3);
        decisiones.DeshabilitarBotones();
        // This Invoke reads cooldownTime, so SetCooldownTime must come first. A 20-character line,
        // for example, keeps the buttons disabled for 2 s.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo){
            HablarAnimacion();
        }
    }
    public void Dialogo1(){
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        // This branch's three buttons now lead to Dialogo1x1, Dialogo1x2 and Dialogo1x3.
        decisiones.NuevasDecisiones(Dialogo1x1, Dialogo1x2, Dialogo1x3, respuesta1x1, respuesta1x2, respuesta1x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo){
            HablarAnimacion();
        }
    }
    public void Dialogo1x1(){
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // At a leaf the buttons are cleared and disabled, and the talk ends once the line's
        // cooldown has passed.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo){
            HablarAnimacion();
        }
        // This becomes the line that later clicks repeat through Interaction.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }
    public void Dialogo1x2(){
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo){
            HablarAnimacion();
        }
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }
    public void Dialogo1x3(){
        dialogScript.NewDialog(dialogo1x3, HEXColor);
        SetCooldownTime(dialogo1x3);
        decisiones.Limpiar();
        // Liberar waits for the cooldown of this line; for example, 95 characters gives 5 s.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        finalDialogo = final1x3;
        interaccionFinalizada = true;
    }
    public void Dialogo2(){
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        // The second branch repeats the Dialogo1 pattern with its own three leaves.
        decisiones.NuevasDecisiones(Dialogo2x1, Dialogo2x2, Dialogo2x3, respuesta2x1, respuesta2x2, respuesta2x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo){
            HablarAnimacion();
        }
    }
    public void Dialogo2x1(){
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo){
            HablarAnimacion();
        }
        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }
    public void Dialogo2x2(){
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo){
            HablarAnimacion();
        }
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }
    public void Dialogo2x3(){
        dialogScript.NewDialog(dialogo2x3, HEXColor);
        SetCooldownTime(dialogo2x3);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo){
            HablarAnimacion();
        }
        finalDialogo = final2x3;
        interaccionFinalizada = true;
    }
    public void Dialogo3(){
        dialogScript.NewDialog(dialogo3, HEXColor);
        SetCooldownTime(dialogo3);
        // The third branch wires Dialogo3x1 to Dialogo3x3 with their labels, in matching order.
        decisiones.NuevasDecisiones(Dialogo3x1, Dialogo3x2, Dialogo3x3, respuesta3x1, respuesta3x2, respuesta3x3);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo){
            HablarAnimacion();
        }
    }
    public void Dialogo3x1(){
        dialogScript.NewDialog(dialogo3x1, HEXColor);
        SetCooldownTime(dialogo3x1);
        decisiones.Limpiar();
        // This is the same leaf pattern: the release is scheduled after this line's cooldown.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo){
            HablarAnimacion();
        }
        finalDialogo = final3x1;
        interaccionFinalizada = true;
    }
    public void Dialogo3x2(){
        dialogScript.NewDialog(dialogo3x2, HEXColor);
        SetCooldownTime(dialogo3x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo){
            HablarAnimacion();
        }
        finalDialogo = final3x2;
        interaccionFinalizada = true;
    }
    public void Dialogo3x3(){
        dialogScript.NewDialog(dialogo3x3, HEXColor);
        SetCooldownTime(dialogo3x3);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo){
            HablarAnimacion();
        }
        finalDialogo = final3x3;
        interaccionFinalizada = true;
    }

    public void Liberar(){
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        // Movement and camera look are returned to the player together with the locked, hidden
        // cursor.
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if(animarCuerpo){
            // The rotation and animation are restored only under the animarCuerpo flag, which is
            // also what changed them.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if(animarCabeza){
            StartCoroutine(LiberarCabeza());
        }
        // A further two seconds must pass before interaction is allowed again.
        Invoke("PuedeInteractuar", 2f);
    }
    
    public void PuedeInteractuar(){
        puedeInteractuar = true;
    }

    public void HablarAnimacion(){
        // The upper bound is exclusive, so the value is 1 to 6 and always matches a case. Talk is
        // cleared back to 0 after 1.5 s.
        int random = Random.Range(1,7);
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

    void ResetAnimacion(){
        anim.SetInteger("Talk", 0);
    }

    IEnumerator LiberarCabeza()
    {
        // The weight drops by 2 per second until it reaches 0.0001 or below, which takes about
        // half a second from full weight.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // The lerp runs from the child named Frente toward the player's position at the NPC's own
        // height, so the NPC yaws without tilting. At tiempo 2 it finishes in about half a second.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while(i<0.9999f){
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    IEnumerator GirarCabeza(Transform direccion, float tiempo){
        float i = 0;
        // The target is set before the weight rises, so the head turns toward it as the weight
        // grows from 0 to nearly 1.
        lookik.solver.target = direccion;
        while(i<0.9999f){
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while(i < 0.9999f){
            // Because the lerp starts from the current rotation with a rising t, the turn closes
            // in quickly at the end. The loop lasts about two seconds at 0.5 per second.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    private void GenerateText(){
        // The switch is chosen by lang.LangIndex, and its cases 0 to 9 carry language comments.
        switch(lang.LangIndex){
            case 0: //English
                introduccion = "";
                respuesta1 = "";
                respuesta2 = "";
                respuesta3 = "";
                dialogo1 = ""; 
                respuesta1x1 = "";
                dialogo1x1 = "";
                final1x1 = "";
                respuesta1x2 = "";
                dialogo1x2 = "";
                final1x2 = "";
                respuesta1x3 = "";
                dialogo1x3 = "";
                final1x3 = "";
                dialogo2 = "";
                respuesta2x1 = "";
                dialogo2x1 = "";
                final2x1 = "";
                respuesta2x2 = "";
                dialogo2x2 = "";
                final2x2 = "";
                respuesta2x3 = "";
                dialogo2x3 = "";
                final2x3 = "";
                dialogo3 = "";
                respuesta3x1 = "";
                dialogo3x1 = "";
                final3x1 = "";
                respuesta3x2 = "";
                dialogo3x2 = "";
                final3x2 = "";
                respuesta3x3 = "";
                dialogo3x3 = "";
                final3x3 = "";
            break;
            case 1: //Spanish
                
            break;
            case 2: //French
                
            break;
            case 3: //German
                
            break;
            case 4: //Japanese
                
            break;
            case 5: //Korean
                
            break;
            case 6: //Hindi
                
            break;
            case 7: //Russian
                
            break;
            case 8: //Chinese
                
            break;
            case 9: //Portuguese
                
            break;
        }
    }

    /// <summary>
    /// The bands are: fewer than 30 characters gives 2 s, 30 to 49 gives 3 s, 50 to 89 gives 4 s,
    /// and 90 or more gives 5 s. For example, 50 characters falls in the third band and gives 4.
    /// </summary>
    void SetCooldownTime(string texto){
        if(texto.Length < 30){
            cooldownTime = 2;
        }
        else if(texto.Length > 29 && texto.Length < 50){
            cooldownTime = 3;
        }
        else if(texto.Length > 49 && texto.Length < 90){
            cooldownTime = 4;
        }
        else if(texto.Length > 89){
            cooldownTime = 5;
        }
    }
}
