/*
 * Runs a one-time branching conversation with a non-player character. When the player clicks while
 * aiming at it, the component freezes player control and turns the character's body and head
 * toward the player. It then shows an introduction followed by two rounds of two-choice answers.
 * Each node shows localized text, disables the decision buttons, and re-enables them after a delay
 * that grows with the text length. A final choice stores a closing line, sets the day flag so
 * later clicks only repeat that line, and schedules Liberar to restore control, rotation,
 * animation and head aim. GenerateText must fill the strings before any node reads them.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using RootMotion.FinalIK;

/// <summary>
/// Expects an Animator and a LookAtIK on the same GameObject, a child named "Frente", and the
/// mixamorig spine path used in StartInteraction; the public references are assigned in the
/// Inspector.
/// </summary>
public class GerenteDia7Dial : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public DiasControllers dias;
    /// <summary>
    /// Head-aim IK. GirarCabeza raises its IKPositionWeight from 0 toward 1, and LiberarCabeza
    /// lowers it again.
    /// </summary>
    LookAtIK lookik;
    Animator anim;
    /// <summary>
    /// Gate for a new conversation. StartInteraction clears it, and it becomes true again 2 seconds
    /// after Liberar runs.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// When true, the character turns its body toward the player, plays talk gestures, and later
    /// restores its rotation and animation.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, the LookAtIK head aim is faded in toward the player and faded out on release.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Colour string passed unchanged with every line sent to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// Captured in StartInteraction before the body turn starts, so RegresarRotacion can return the
    /// character to its pre-conversation facing.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the first clip playing on Animator layer 0 when the conversation starts; Liberar
    /// plays it again after "Idle1".
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Closing line repeated on every click after the conversation ends; it is set by whichever of
    /// the four final choices the player picked.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Delay in seconds, shared by all nodes; each node sets it from its own text just before
    /// scheduling with it.
    /// </summary>
    float cooldownTime;
    /// <summary>
    /// Filled by GenerateText. The introduccion and dialogoN strings are spoken lines, respuestaN
    /// strings are button labels, and finalNxM strings are closing lines.
    /// </summary>
    string introduccion;
    string respuesta1;
    string respuesta2;
    string dialogo1;
    string respuesta1x1;
    string respuesta1x2;
    string dialogo1x1;
    string final1x1;
    string dialogo1x2;
    string final1x2;
    string dialogo2;
    string respuesta2x1;
    string respuesta2x2;
    string dialogo2x1;
    string final2x1;
    string dialogo2x2;
    string final2x2;

    // Start is called before the first frame update
    void Start()
    {
        // Both components are looked up once; if either is missing, later IK or animation calls
        // fail on a null reference.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }
    /// <summary>
    /// Acts only on a click reported by input.clickOnce. Before the day flag is set, a click starts
    /// the full conversation; after that, a click just shows the stored closing line again.
    /// puedeInteractuar stays true in the repeat branch, so every click shows the line again.
    /// </summary>
    public void Interaction() {
        if (puedeInteractuar==true) {
            if (dias.habloGerenteD7==false)
            {
                // Turns the crosshair red so the player can see the character can be clicked, even
                // on frames without a click.
                master.ray.CrosshairRojo();
                if (input.clickOnce==true) {
                    StartInteraction();
                }
            }
            else if (dias.habloGerenteD7 == true)
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce==true)
                {
                    // An empty finalDialogo means no final choice stored a line on this component,
                    // so the strings are generated for the current language and the second-branch
                    // closing line is used instead.
                    if (finalDialogo == "") 
                    {
                        GenerateText();
                        finalDialogo = final2x2;   
                    }
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else {
            // While interaction is blocked, including during the conversation and the 2-second
            // wait after it, the crosshair shows that nothing can be clicked.
            master.ray.NoInteraccion();
        }
        
    }
    /// <summary>
    /// Sets up the conversation in a fixed order. The cursor is unlocked so the buttons can be
    /// clicked, and the player's body and camera turn toward the chest bone. The current rotation
    /// and clip are captured before the body coroutine and "Idle1" can change them. Interaction is
    /// then blocked, and the introduction node runs.
    /// </summary>
    public void StartInteraction() {
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;
        Transform direccion;
        // Transform.Find returns null if the rig lacks this exact bone path, and both turn calls
        // then receive null.
        direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion,2);
        master.GirarCamara(direccion,2);
        originalRotation=gameObject.transform.rotation;
        AnimatorClipInfo[] animaciones = anim.GetCurrentAnimatorClipInfo(0);
        // Reads element 0 directly, so layer 0 must be playing at least one clip or this throws.
        originalAnimation=animaciones[0].clip.name;

        if (animarCuerpo==true) {
            StartCoroutine(GirarCuerpo(master.gameObject.transform,2));
            anim.Play("Idle1");
        }
        if (animarCabeza==true) {
            StartCoroutine(GirarCabeza(master.cabezaTalvator,2));
        }
        // Cleared before the dialogue starts, so further clicks during the conversation go to the
        // NoInteraccion branch of Interaction instead of restarting it.
        puedeInteractuar=false;
        Introduccion();
    }

    /// <summary>
    /// Root node. It regenerates the text so it matches lang.LangIndex at the moment the
    /// conversation starts, then offers Dialogo1 and Dialogo2 as the two answers.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion,HEXColor);
        // Must run before the Invoke below, or the buttons would use the delay left over from the
        // previous node.
        SetCooldownTime(introduccion);
        decisiones.Nuevas2Decisiones(Dialogo1,Dialogo2,respuesta1,respuesta2);
        // Disables the buttons straight away, then reactivates them by name on the decisiones
        // component after cooldownTime. For example, a 60-character line unlocks them after 4
        // seconds.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);
        
        if (animarCuerpo==true)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Second-level node for the first answer. It reuses the strings from Introduccion without
    /// regenerating them and offers the two final choices Dialogo1x1 and Dialogo1x2.
    /// </summary>
    public void Dialogo1() {
        dialogScript.NewDialog(dialogo1,HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo1x1,Dialogo1x2,respuesta1x1,respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);
        
        if (animarCuerpo==true)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Final node. It clears the buttons instead of offering new ones, stores the closing line and
    /// sets the day flag, so later clicks in Interaction only repeat that line. Liberar runs once
    /// the line's cooldown has passed.
    /// </summary>
    public void Dialogo1x1() {
        dialogScript.NewDialog(dialogo1x1,HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Liberar is scheduled on this component, while button reactivation is scheduled on
        // decisiones; here no reactivation is scheduled, so the buttons stay disabled.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo==true)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x1;
        dias.habloGerenteD7 = true;

    }
    /// <summary>
    /// Final node for the second choice of the first branch; it differs from Dialogo1x1 only in the
    /// line shown and the closing line stored.
    /// </summary>
    public void Dialogo1x2() {
        dialogScript.NewDialog(dialogo1x2,HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x2;
        dias.habloGerenteD7 = true;
    }
    /// <summary>
    /// Second-level node for the second answer; it offers the final choices Dialogo2x1 and
    /// Dialogo2x2 with their labels.
    /// </summary>
    public void Dialogo2(){
        dialogScript.NewDialog(dialogo2,HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1,Dialogo2x2,respuesta2x1,respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);
        
        if (animarCuerpo==true)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Final node of the second branch; it follows the same steps as the other three final nodes
    /// with its own line and closing line.
    /// </summary>
    public void Dialogo2x1() {
        dialogScript.NewDialog(dialogo2x1,HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo==true)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x1;
        dias.habloGerenteD7 = true;
    }
    /// <summary>
    /// Final node whose closing line is also the one Interaction falls back to when finalDialogo is
    /// empty.
    /// </summary>
    public void Dialogo2x2() {
        dialogScript.NewDialog(dialogo2x2,HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x2;
        dias.habloGerenteD7 = true;
    }
    /// <summary>
    /// Returns control to the player: it re-locks and hides the cursor and re-enables movement and
    /// the camera. It then undoes the body and head changes made in StartInteraction. The 2-second
    /// wait before re-enabling interaction keeps the closing click from immediately counting as a
    /// new interaction.
    /// </summary>
    public void Liberar() {
        master.Interactuando=false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive=true;
        if (animarCuerpo) {
            StartCoroutine(RegresarRotacion(originalRotation));
            // Replays the clip name saved in StartInteraction, replacing the "Idle1" set during
            // the conversation.
            anim.Play(originalAnimation);
        }
        if (animarCabeza) {
            StartCoroutine(LiberarCabeza());
        }
        Invoke("PuedeInteractuar",2);

    }
    public void PuedeInteractuar() {
        puedeInteractuar=true;
    }
    /// <summary>
    /// Random.Range with integer bounds excludes the upper bound, so the roll is 1 through 6 and
    /// every roll reaches one of the six cases. For example, a roll of 4 sets the Animator's "Talk"
    /// parameter to 4, and ResetAnimacion sets it back to 0 after 1.5 seconds.
    /// </summary>
    public void HablarAnimacion() {
        int animacion=Random.Range(1, 7);
        switch(animacion) {
            case 1:
                anim.SetInteger("Talk", animacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", animacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", animacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", animacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", animacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", animacion);
                Invoke("ResetAnimacion", 1.5f);
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Sets "Talk" back to 0 so the Animator can leave the gesture chosen in HablarAnimacion.
    /// </summary>
    void ResetAnimacion() {
        anim.SetInteger("Talk", 0);
    }
    /// <summary>
    /// Lowers the head IK weight by 2 per second until it is at most 0.0001; from a weight near 1
    /// that takes about half a second.
    /// </summary>
    IEnumerator LiberarCabeza() {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }
    /// <summary>
    /// Turns the character around its vertical axis only: the target is moved to the character's
    /// own height before the look point is blended. Each frame it looks at a point moving from the
    /// "Frente" child's position toward the player. With tiempo 2, i climbs about 2 per second, so
    /// the turn lasts about half a second.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0;
        // The "Frente" position is read once at the start, so the blend starts from the
        // character's initial facing even as it rotates.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x,gameObject.transform.position.y,direccion.transform.position.z);
        while (i < .9999)
        {
            transform.transform.LookAt(Vector3.Lerp(frente,newdireccion,i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Points the head IK at the given target, then raises the IK weight with i at tiempo per
    /// second. The weight stops at the last value below 1, which with tiempo 2 is reached after
    /// about half a second.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        lookik.solver.target = direccion;
        while (i < .9999)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Lerps from the current rotation each frame with a growing t, so each step covers a growing
    /// share of the remaining angle. At i = 0.5, half the remaining gap is closed in that frame.
    /// With a rate of 0.5 per second the loop runs for about 2 seconds.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot){
        float i = 0;
        while (i <.9999){
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation,rot,i);
            i += Time.deltaTime * (.5f);
            yield return null;
        }
    }
    /// <summary>
    /// Fills every dialogue field for languages 0 through 9. Any other lang.LangIndex matches no
    /// case and leaves the fields with their previous values, or their defaults if never filled.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        { 
            case 0:
                introduccion="Talvator, buen trabajo, espero que todo salga bien hoy";
                respuesta1="Muchas gracias";
                respuesta2="Eso espero";
                dialogo1="Por cierto, creo que te debo una disculpa, desde que llegaste aqui has visto muchas cosas, ha debido ser una aventura para ti, ¿No?";
                respuesta1x1="No es tan malo";
                dialogo1x1="Sin duda, por cierto, al parecer la policia por fin esta buscando a ese odioso 'periodista' asiatico, ya era hora";
                final1x1="Si te pasa algo, puedes decirme";
                respuesta1x2="He visto muchas cosas, si";
                dialogo1x2="Sin duda, por cierto, al parecer la policia por fin esta buscando a ese odioso 'periodista' asiatico, ya era hora";
                final1x2="Si te pasa algo, puedes decirme";
                dialogo2="Por cierto, creo que te debo una disculpa, desde que llegaste aqui has visto muchas cosas, ha debido ser una aventura para ti, ¿No?";
                respuesta2x1="No es tan malo";
                dialogo2x1="Sin duda, por cierto, al parecer la policia por fin esta buscando a ese odioso 'periodista' asiatico, ya era hora";
                final2x1="Si te pasa algo, puedes decirme";
                respuesta2x2="He visto muchas cosas, si";
                dialogo2x2="Sin duda, por cierto, al parecer la policia por fin esta buscando a ese odioso 'periodista' asiatico, ya era hora";
                final2x2="Si te pasa algo, puedes decirme";
                break;
            case 1:
                introduccion="Talvator, good job, I hope everything goes well today";
                respuesta1="Thank you very much";
                respuesta2="I hope so";
                dialogo1="By the way, I think I owe you an apology, since you got here you've seen a lot of things, it must have been an adventure for you, right?";
                respuesta1x1="It's not that bad";
                dialogo1x1="Sure, by the way, it seems the police are finally looking for that hateful Asian 'journalist', it's about time";
                final1x1="If something happens to you, you can tell me";
                respuesta1x2="I have seen many things, yes";
                dialogo1x2="Definitely, by the way, it seems the police are finally looking for that hateful Asian 'journalist', it's about time";
                final1x2="If something happens to you, you can tell me";
                dialogo2="By the way, I think I owe you an apology, since you got here you've seen a lot of things, it must have been an adventure for you, right?";
                respuesta2x1="It's not that bad";
                dialogo2x1="Definitely, by the way, it seems the police are finally looking for that hateful Asian 'journalist', it's about time";
                final2x1="If something happens to you, you can tell me";
                respuesta2x2="I have seen many things, yes";
                dialogo2x2="Definitely, by the way, it seems the police are finally looking for that hateful Asian 'journalist', it's about time";
                final2x2="If something happens to you, you can tell me";
                break;
            case 2:
                introduccion="Talvator, bom trabalho, espero que tudo corra bem hoje";
                respuesta1="Muito obrigado";
                respuesta2="Espero que sim";
                dialogo1="A propósito, acho que te devo desculpas, desde que você chegou aqui já viu muita coisa, deve ter sido uma aventura para você, né?";
                respuesta1x1="Não é tão ruim assim";
                dialogo1x1="Claro, a propósito, parece que a polícia finalmente está procurando aquele 'jornalista' asiático odioso, já era hora";
                final1x1="Se algo acontecer com você, você pode me dizer";
                respuesta1x2="Eu vi muitas coisas, sim";
                dialogo1x2="Definitivamente, a propósito, parece que a polícia finalmente está procurando aquele 'jornalista' asiático odioso, já era hora";
                final1x2="Se algo acontecer com você, você pode me dizer";
                dialogo2="A propósito, acho que te devo desculpas, desde que você chegou aqui já viu muita coisa, deve ter sido uma aventura para você, né?";
                respuesta2x1="Não é tão ruim assim";
                dialogo2x1="Definitivamente, a propósito, parece que a polícia está finalmente procurando aquele 'jornalista' asiático odioso, já era hora";
                final2x1="Se algo acontecer com você, você pode me dizer";
                respuesta2x2="Eu vi muitas coisas, sim";
                dialogo2x2="Definitivamente, a propósito, parece que a polícia finalmente está procurando aquele 'jornalista' asiático odioso, já era hora";
                final2x2="Se algo acontecer com você, você pode me dizer";
                break;    
            case 3:
                introduccion="Talvator, buon lavoro, spero vada tutto bene oggi";
                respuesta1="Grazie mille";
                respuesta2="lo spero";
                dialogo1="A proposito, credo di doverti delle scuse, da quando sei arrivato qui hai visto un sacco di cose, deve essere stata un'avventura per te, vero?";
                respuesta1x1="Non è poi così male";
                dialogo1x1="Certo, a proposito, sembra che la polizia stia finalmente cercando quell'odioso 'giornalista' asiatico, era ora";
                final1x1="Se ti succede qualcosa, puoi dirmelo";
                respuesta1x2="Ho visto molte cose, sì";
                dialogo1x2="Sicuramente, a proposito, sembra che la polizia stia finalmente cercando quell'odioso 'giornalista' asiatico, era ora";
                final1x2="Se ti succede qualcosa, puoi dirmelo";
                dialogo2="A proposito, credo di doverti delle scuse, da quando sei arrivato qui hai visto un sacco di cose, deve essere stata un'avventura per te, vero?";
                respuesta2x1="Non è poi così male";
                dialogo2x1="Sicuramente, a proposito, sembra che la polizia stia finalmente cercando quell'odioso 'giornalista' asiatico, era ora";
                final2x1="Se ti succede qualcosa, puoi dirmelo";
                respuesta2x2="Ho visto molte cose, sì";
                dialogo2x2="Sicuramente, a proposito, sembra che la polizia stia finalmente cercando quell'odioso 'giornalista' asiatico, era ora";
                final2x2="Se ti succede qualcosa, puoi dirmelo";
                break;
            case 4:
                introduccion="Talvator, bon travail, j'espère que tout ira bien aujourd'hui";
                respuesta1="Merci beaucoup";
                respuesta2="J'espère";
                dialogo1="Au fait, je pense que je te dois des excuses, depuis que tu es arrivé ici tu as vu beaucoup de choses, ça a dû être une aventure pour toi, non ?";
                respuesta1x1="Ce n'est pas si mal";
                dialogo1x1="Bien sûr, au fait, il semble que la police recherche enfin ce 'journaliste' asiatique détestable, il était temps";
                final1x1="Si quelque chose vous arrive, vous pouvez me le dire";
                respuesta1x2="J'ai vu beaucoup de choses, oui";
                dialogo1x2="Certainement, au fait, il semble que la police recherche enfin ce 'journaliste' asiatique détestable, il était temps";
                final1x2="Si quelque chose vous arrive, vous pouvez me le dire";
                dialogo2="Au fait, je pense que je te dois des excuses, depuis que tu es arrivé ici tu as vu beaucoup de choses, ça a dû être une aventure pour toi, non ?";
                respuesta2x1="Ce n'est pas si mal";
                dialogo2x1="Certainement, soit dit en passant, il semble que la police recherche enfin ce 'journaliste' asiatique détestable, il était temps";
                final2x1="Si quelque chose vous arrive, vous pouvez me le dire";
                respuesta2x2="J'ai vu beaucoup de choses, oui";
                dialogo2x2="Certainement, soit dit en passant, il semble que la police recherche enfin ce 'journaliste' asiatique détestable, il était temps";
                final2x2="Si quelque chose vous arrive, vous pouvez me le dire";
                break;
            case 5:
                introduccion="Talvator, gute Arbeit, ich hoffe, heute geht alles gut";
                respuesta1="Vielen Dank";
                respuesta2="Das hoffe ich";
                dialogo1="Übrigens, ich denke, ich schulde Ihnen eine Entschuldigung, da Sie hier angekommen sind und eine Menge Dinge gesehen haben, muss es ein Abenteuer für Sie gewesen sein, oder?";
                respuesta1x1="Es ist nicht so schlimm";
                dialogo1x1="Klar, übrigens, es scheint, dass die Polizei endlich nach diesem hasserfüllten asiatischen ‚Journalisten‘ sucht, es ist an der Zeit";
                final1x1="Wenn dir etwas passiert, kannst du es mir sagen";
                respuesta1x2="Ich habe viele Dinge gesehen, ja";
                dialogo1x2="Auf jeden Fall, übrigens, es scheint, dass die Polizei endlich nach diesem hasserfüllten asiatischen ‚Journalisten‘ sucht, es ist an der Zeit";
                final1x2="Wenn dir etwas passiert, kannst du es mir sagen";
                dialogo2="Übrigens, ich denke, ich schulde Ihnen eine Entschuldigung, da Sie hier angekommen sind und eine Menge Dinge gesehen haben, muss es ein Abenteuer für Sie gewesen sein, oder?";
                respuesta2x1="Es ist nicht so schlimm";
                dialogo2x1="Auf jeden Fall, übrigens, es scheint, dass die Polizei endlich nach diesem hasserfüllten asiatischen ‚Journalisten‘ sucht, es ist an der Zeit";
                final2x1="Wenn dir etwas passiert, kannst du es mir sagen";
                respuesta2x2="Ich habe viele Dinge gesehen, ja";
                dialogo2x2="Auf jeden Fall, übrigens, es scheint, dass die Polizei endlich nach diesem hasserfüllten asiatischen ‚Journalisten‘ sucht, es ist an der Zeit";
                final2x2="Wenn dir etwas passiert, kannst du es mir sagen";
                break;   
            case 6:
                introduccion="Лорена, хорошая работа, надеюсь, сегодня все пойдет хорошо";
                respuesta1="Большое спасибо";
                respuesta2="Надеюсь";
                dialogo1="Кстати, я думаю, что должен извиниться перед вами, так как вы пришли сюда, вы видели много вещей, это должно быть для вас приключение, верно?";
                respuesta1x1="Все не так уж и плохо";
                dialogo1x1="Да, кстати, кажется, полиция наконец-то ищет этого ненавистного азиатского 'журналиста', самое время";
                final1x1="Если с вами что-то случится, вы можете сказать мне";
                respuesta1x2="Да, я многое видел";
                dialogo1x2="Определенно, кстати, кажется, полиция наконец-то разыскивает этого ненавистного азиатского 'журналиста', пора";
                final1x2="Если с вами что-то случится, вы можете сказать мне";
                dialogo2="Кстати, я думаю, что должен извиниться перед вами, так как вы пришли сюда, вы видели много вещей, это должно быть для вас приключение, верно?";
                respuesta2x1="Все не так уж и плохо";
                dialogo2x1="Определенно, кстати, полиция наконец-то разыскивает этого ненавистного азиатского 'журналиста', пора";
                final2x1="Если с вами что-то случится, вы можете сказать мне";
                respuesta2x2="Да, я многое видел";
                dialogo2x2="Определенно, кстати, кажется, полиция наконец-то разыскивает этого ненавистного азиатского 'журналиста', пора";
                final2x2="Если с вами что-то случится, вы можете сказать мне";
                break; 
            case 7:
                introduccion="Talvator，干得好，我希望今天一切顺利";
                respuesta1="非常感谢";
                respuesta2="我希望如此";
                dialogo1="顺便说一句，我觉得我欠你一个道歉，自从你来到这里你已经看到了很多东西，这对你来说一定是一次冒险，对吧？";
                respuesta1x1="没那么糟糕";
                dialogo1x1="当然，顺便说一句，看来警察终于要开始寻找那个可恶的亚洲'记者'了，是时候了";
                final1x1="如果你有什么事，可以告诉我";
                respuesta1x2="我见过很多东西，是的";
                dialogo1x2="当然，顺便说一句，看来警察终于要寻找那个可恶的亚洲'记者'了，是时候了";
                final1x2="如果你有什么事，可以告诉我";
                dialogo2="顺便说一句，我觉得我欠你一个道歉，自从你来到这里你已经看到了很多东西，这对你来说一定是一次冒险，对吧？";
                respuesta2x1="没那么糟糕";
                dialogo2x1="当然，顺便说一句，看来警察终于要寻找那个可恶的亚洲'记者'了，是时候了";
                final2x1="如果你有什么事，可以告诉我";
                respuesta2x2="我见过很多东西，是的";
                dialogo2x2="当然，顺便说一句，看来警察终于要寻找那个可恶的亚洲'记者'了，是时候了";
                final2x2="如果你有什么事，可以告诉我";
                break;
            case 8:
                introduccion="ロレーナ、頑張った。今日はすべてがうまくいくといいな。";
                respuesta1="ありがとうございます";
                respuesta2="そう願っています";
                dialogo1="ところで、謝らなければいけないと思いますが、ここに来てからたくさんのことを見てきましたが、それはあなたにとって冒険だったでしょうね?";
                respuesta1x1="それほど悪くはありません";
                dialogo1x1="確かに、ところで、警察はついにあの憎むべきアジア人「ジャーナリスト」を捜索しているようだ、そろそろだ";
                final1x1="もし何か起こったら、私に言ってください";
                respuesta1x2="たくさんのことを見てきました、はい";
                dialogo1x2="確かに、ところで、警察はついにあの憎むべきアジア人「ジャーナリスト」を捜索しているようだ、そろそろその時が来た";
                final1x2="もし何か起こったら、私に言ってください";
                dialogo2="ところで、謝らなければいけないと思いますが、ここに来てからたくさんのことを見てきましたが、それはあなたにとって冒険だったでしょうね?";
                respuesta2x1="それほど悪くはありません";
                dialogo2x1="確かに、ところで、警察はついにあの憎むべきアジア人「ジャーナリスト」を捜索しているようだ、そろそろその時が来たようだ";
                final2x1="もし何か起こったら、私に言ってください";
                respuesta2x2="たくさんのことを見てきました、はい";
                dialogo2x2="確かに、ところで、警察はついにあの憎むべきアジア人「ジャーナリスト」を捜索しているようだ、そろそろその時が来た";
                final2x2="もし何か起こったら、私に言ってください";
                break; 
            case 9:
                introduccion="Talvator, 수고했어. 오늘 모든 일이 잘 되길 바래";
                respuesta1="대단히 감사합니다";
                respuesta2="그렇게 되기를 바랍니다";
                dialogo1="그나저나, 사과해야 할 것 같아요. 여기 오셔서 많은 것을 보셨을 텐데, 모험이었겠죠?";
                respuesta1x1="그렇게 나쁘지 않습니다";
                dialogo1x1="그나저나, 경찰이 마침내 그 혐오스러운 아시아인 '기자'를 찾고 있는 것 같습니다. 시간이 다 되었습니다.";
                final1x1="당신에게 무슨 일이 생기면 나에게 말해줘";
                respuesta1x2="예, 많은 것을 보았습니다.";
                dialogo1x2="확실히 그건 그렇고, 경찰이 마침내 그 혐오스러운 아시아인 '기자'를 찾고 있는 것 같습니다. 시간이 다 되었습니다.";
                final1x2="당신에게 무슨 일이 생기면 나에게 말해줘";
                dialogo2="그나저나, 사과를 드려야 할 것 같습니다. 이곳에 오셔서 많은 것을 보셨으니 모험이셨겠죠?";
                respuesta2x1="그렇게 나쁘지 않습니다";
                dialogo2x1="그나저나, 경찰이 마침내 그 혐오스러운 아시아인 '기자'를 찾고 있는 것 같습니다. 시간이 다 되었습니다.";
                final2x1="당신에게 무슨 일이 생기면 나에게 말해줘";
                respuesta2x2="예, 많은 것을 보았습니다.";
                dialogo2x2="확실히 그나저나, 경찰이 마침내 그 혐오스러운 아시아인 '기자'를 찾고 있는 것 같습니다. 시간이 다 되었습니다.";
                final2x2="당신에게 무슨 일이 생기면 나에게 말해줘";
                break;   
        }
    }
    /// <summary>
    /// Maps text length to a delay: under 30 characters gives 2 s, 30–49 gives 3 s, 50–89 gives 4
    /// s, and 90 or more gives 5 s. The checks do not overlap, so exactly one applies; for example,
    /// 29 characters gives 2 and 30 gives 3. Length counts UTF-16 characters, so a line written in
    /// a script like Chinese or Japanese counts fewer characters and gets a shorter delay. A null
    /// text throws.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if (texto.Length < 30) { cooldownTime = 2; }
        if (texto.Length > 29 && texto.Length < 50) { cooldownTime = 3; }
        if (texto.Length > 49 && texto.Length < 90) { cooldownTime = 4; }
        if (texto.Length > 89) { cooldownTime = 5; }
    }
}
