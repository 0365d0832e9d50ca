/*
 * Runs a branching NPC conversation with two choices at each of two levels. A click through
 * Interaction calls StartInteraction, which locks the player into the talk, turns this character
 * and its head toward the player, and shows the introduction. Each chosen button calls Dialogo1 or
 * Dialogo2, and then one of four leaf methods that end the talk. Every step shows a line through
 * dialogScript, sets cooldownTime from the line's length, and keeps the buttons disabled until
 * that delay passes. A leaf schedules Liberar, which hands control back and undoes the turns, and
 * stores a closing line that later clicks repeat.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.Events;

public class NPC2Dials62 : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    /// <summary>
    /// Found on this same GameObject in Start; GirarCabeza ramps its IKPositionWeight up toward the
    /// player's head and LiberarCabeza ramps it back down.
    /// </summary>
    private LookAtIK lookik;
    private Animator anim;
    /// <summary>
    /// Gate for Interaction: StartInteraction clears it so clicks can't restart a running talk, and
    /// PuedeInteractuar sets it again two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by any of the four leaf dialogues; once true, a click only repeats finalDialogo instead
    /// of replaying the tree.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// Enables turning the body toward the player, switching to Idle1, the random talk gestures and
    /// the return to the original rotation and clip.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// Enables the look-at ramp toward the player's head and its fade-out in Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed along with every line to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// Captured in StartInteraction before the body turns, so RegresarRotacion can rotate back to
    /// it.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 when the talk began; Liberar plays it again by name
    /// after Idle1 replaced it.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Copied from final1x1, final1x2, final2x1 or final2x2 by whichever leaf ends the talk.
    /// </summary>
    [HideInInspector] public string finalDialogo;



    /// <summary>
    /// Written by SetCooldownTime just before each Invoke that uses it, so every delay matches the
    /// line just shown.
    /// </summary>
    private float cooldownTime;
    private string introduccion;
    /// <summary>
    /// Filled by GenerateText in the current language. The suffix names the path: respuesta labels
    /// a button, dialogo is the NPC's reply to it, and final is the closing line stored for later
    /// clicks; for example respuesta1x2 leads to dialogo1x2 and final1x2.
    /// </summary>
    private string respuesta1, respuesta2,dialogo1, respuesta1x1, respuesta1x2, dialogo1x1, final1x1,
        dialogo1x2, final1x2, dialogo2, respuesta2x1, respuesta2x2, dialogo2x1, final2x1, dialogo2x2, final2x2;


    /// <summary>
    /// Caches components on this GameObject; LookAtIK and Animator must both be present here,
    /// because later calls dereference them directly.
    /// </summary>
    private void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }
    /// <summary>
    /// Shows the red crosshair while interaction is allowed and reacts to a single click: the first
    /// time it starts the tree, and after a leaf has finished it only shows finalDialogo again.
    /// When puedeInteractuar is false, as during a talk or the two seconds after Liberar, it calls
    /// master.ray.NoInteraccion instead.
    /// </summary>
    public void Interaction()
    {
        if (puedeInteractuar)
        {
            if (!interaccionFinalizada)
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    StartInteraction();
                }
            }
            else
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    // Repeats the stored closing line without locking the player or touching
                    // animation, so this path needs no Liberar.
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
        // Flags master as busy and frees the cursor, which stays visible and unlocked until
        // Liberar relocks it, so the decision buttons can be clicked.
        master.Interactuando = true;
        Cursor.visible = true; Cursor.lockState = CursorLockMode.None;
        Transform direccion;
        // Transform.Find follows this slash-separated child path from the NPC's root; if any bone
        // name differs it returns null, and that null is what master receives.
        direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(direccion,2f);
        master.GirarCamara(direccion,2f);
        // Rotation and clip name are read before GirarCuerpo and anim.Play("Idle1") change them;
        // reading them afterwards would make Liberar restore the talk pose instead of the earlier
        // one.
        originalRotation = gameObject.transform.rotation;
        // GetCurrentAnimatorClipInfo(0) returns the clips on layer 0; indexing [0] throws if that
        // layer has no clip playing.
        AnimatorClipInfo[] m_CurrentClipInfo = this.anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = m_CurrentClipInfo[0].clip.name;
        if(animarCuerpo)
        {
            // Turns this NPC toward the player's position over about half a second, since a step
            // factor of 2 per second brings the blend to 1 after 0.5 s.
            StartCoroutine(GirarCuerpo(master.gameObject.transform,2f));
            anim.Play("Idle1");
        }
        if(animarCabeza)
        {
            // Aims the look-at solver at master.cabezaTalvator and fades its weight in with the
            // same factor of 2.
            StartCoroutine(GirarCabeza(master.cabezaTalvator,2f));
        }
        puedeInteractuar = false;
        Introduccion();
    }
    /// <summary>
    /// Root of the dialogue tree. Text is regenerated on every start, so a language change between
    /// talks takes effect.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        // Binds the two buttons to Dialogo1 and Dialogo2 with respuesta1 and respuesta2 as labels;
        // picking one replaces both buttons with that branch's pair.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        decisiones.DeshabilitarBotones();
        // MonoBehaviour.Invoke calls ActivarBotones by name on the decisiones component after
        // cooldownTime seconds, so the player can't answer before the line has had time to be
        // read; it relies on SetCooldownTime having run first.
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Middle node of the first branch; same pattern as Introduccion, offering Dialogo1x1 and
    /// Dialogo1x2 with their labels.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Leaf node: clears the buttons and schedules Liberar on this component after the reading
    /// delay instead of enabling new choices. The other three leaves differ only in which reply and
    /// closing line they use.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Liberar runs cooldownTime seconds later, e.g. 5 s for a line of 90 characters or more,
        // so the player stays locked while the last line can be read.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        // Storing the closing line and setting interaccionFinalizada switches Interaction to its
        // repeat path; puedeInteractuar stays false until two seconds after Liberar.
        finalDialogo = final1x1;
        interaccionFinalizada = true;

    }
    /// <summary>
    /// Leaf of the first branch; ends the talk with dialogo1x2 and stores final1x2.
    /// </summary>
    public void Dialogo1x2()
    {
        dialogScript.NewDialog(dialogo1x2, HEXColor);
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final1x2;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Middle node of the second branch, offering Dialogo2x1 and Dialogo2x2 with respuesta2x1 and
    /// respuesta2x2 as labels.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    /// <summary>
    /// Leaf of the second branch; ends the talk with dialogo2x1 and stores final2x1.
    /// </summary>
    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1, HEXColor);
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Leaf of the second branch; ends the talk with dialogo2x2 and stores final2x2.
    /// </summary>
    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2, HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }
    /// <summary>
    /// Undoes StartInteraction: relocks and hides the cursor, gives movement and camera control
    /// back to the player, and starts returning the body and head. puedeInteractuar is restored
    /// only after two seconds, by which time the roughly two-second return in RegresarRotacion has
    /// about finished.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false; Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCuerpo)
        {
            StartCoroutine(RegresarRotacion(originalRotation));
            // anim.Play takes a state name, so this resumes the earlier pose only when the
            // recorded clip name matches a state in the Animator.
            anim.Play(originalAnimation);
        }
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
    /// <summary>
    /// Picks a random talk gesture: the integer overload of Random.Range excludes its upper bound,
    /// so the value is 1 to 6 and one of the six cases always matches. Each sets the Animator's
    /// Talk integer to that value and schedules ResetAnimacion 1.5 s later, which returns Talk to
    /// 0.
    /// </summary>
    public void HablarAnimacion()
    {
        int animation = Random.Range(1, 7);
        switch (animation)
        {
            case 1:
                anim.SetInteger("Talk", animation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2:
                anim.SetInteger("Talk", animation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3:
                anim.SetInteger("Talk", animation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4:
                anim.SetInteger("Talk", animation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5:
                anim.SetInteger("Talk", animation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6:
                anim.SetInteger("Talk", animation);
                Invoke("ResetAnimacion", 1.5f);
                break;
            default:
                break;
        }
    }
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }
    /// <summary>
    /// Fades the look-at weight down by 2 per second, so from 1 it takes about 0.5 s; the loop
    /// stops once the weight is at or below 0.0001. The solver target keeps pointing at the
    /// player's head; only its influence goes away.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }
    /// <summary>
    /// Turns the NPC by making it look at a point that slides from its child Frente toward the
    /// target. The target keeps its x and z but takes the NPC's own y. With tiempo 2 at 60 fps, i
    /// grows by about 0.033 per frame, so at i 0.5 the NPC looks at the midpoint between Frente and
    /// the player. Both points are read once at the start, so a player moving meanwhile is not
    /// followed.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        float i = 0.0f;
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x,this.gameObject.transform.position.y, direccion.transform.position.z);
        while (i < 0.9999f)
        {
            this.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Sets the solver target once, then raises IKPositionWeight from 0 in steps of deltaTime times
    /// tiempo; with tiempo 2 it passes 0.9999 after about 0.5 s. The weight is written before i
    /// grows, so the last value set is the previous frame's, just below 1.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0.0f;
        lookik.solver.target = direccion;
        while (i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
    /// <summary>
    /// Blends from the current rotation, not a fixed start, toward rot with a growing factor, so
    /// each frame closes a larger share of the remaining gap. At 0.5 per second the factor passes
    /// 0.9999 after about 2 s; the last frame uses a factor just under 1, so the rotation ends very
    /// close to rot rather than exactly on it.
    /// </summary>
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0.0f;
        while (i < 0.9999f)
        {
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }
    /// <summary>
    /// Fills every dialogue string for lang.LangIndex, with indexes 0 to 9 each setting the full
    /// set. Any other index matches default and leaves the strings as they were, which are null
    /// before the first matching call.
    /// </summary>
    private void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                introduccion = "¿No te da miedo andar sola por aqui a estas horas?";
                respuesta1 = "Te pregunto lo mismo";
                respuesta2 = "No, para nada";
                dialogo1 = "No, no tengo miedo, estuve en el ejercito, puedo darle una paliza a cualquier payaso loco... pero tu no pareces haber estado en las fuerzas armadas";
                respuesta1x1 = "No, no estuve en las fuerzas armadas";
                dialogo1x1 = "Claro, ya lo sabia, estaba bromeando, deberias esperar en la parada de autobus e irte a casa, es lo mas seguro";
                final1x1 = "Ten cuidado";
                respuesta1x2 = "No importa, puedo defenderme sola";
                dialogo1x2 = "Bueno, aunque no te crea, soy un defensor de los derechos de las mujeres, asi que si esa es tu decision, buena suerte";
                final1x2 = "Que te vaya bien";
                dialogo2 = "Bueno, aunque no crea que eres capaz de defenderte, soy un defensor de los derechos de las mujeres, asi que si esa es tu decision, buena suerte";
                respuesta2x1 = "Eso fue un poco machista";
                dialogo2x1 = "¿Machista por que? Te acabo de decir que soy un defensor de los derechos de las mujeres, espero que no seas una de esas locas feministas...";
                final2x1 = "Que te vaya bien";
                respuesta2x2 = "Buena suerte a ti tambien";
                dialogo2x2 = "No te preocupes por mi, estare bien, preocupate por ti, regresa a casa sana y salva";
                final2x2 = "Mucha suerte";



                break;
            case 1:
                introduccion = "Aren't you afraid of walking around here alone at this hour?";
                respuesta1 = "I ask you the same thing";
                respuesta2 = "No, not at all";
                dialogo1 = "No, I'm not afraid, I was in the army, I can beat up any crazy clown... but you don't seem to have been in the military";
                respuesta1x1 = "No, I was not in the military";
                dialogo1x1 = "Of course, I already knew, I was joking, you should wait at the bus stop and go home, it's the safest";
                final1x1 = "Be careful";
                respuesta1x2 = "It doesn't matter, I can defend myself";
                dialogo1x2 = "Well, even if I don't believe you, I am a defender of women's rights, so if that's your decision, good luck";
                final1x2 = "Have a good time";
                dialogo2 = "Well, even if I don't think you're capable of defending yourself, I'm a defender of women's rights, so if that's your decision, good luck";
                respuesta2x1 = "That was a bit sexist";
                dialogo2x1 = "Why sexist? I just told you that I'm a defender of women's rights, I hope you're not one of those crazy feminists...";
                final2x1 = "Have a good time";
                respuesta2x2 = "Good luck to you too";
                dialogo2x2 = "Don't worry about me, I'll be fine, worry about yourself, come home safe and sound";
                final2x2 = "Good luck";
                break;
            case 2:
                introduccion = "Você não tem medo de andar por aqui sozinho a essa hora?";
                respuesta1 = "Pergunto-lhe a mesma coisa";
                respuesta2 = "Não, de jeito nenhum";
                dialogo1 = "Não, eu não tenho medo, eu estava no exército, posso bater em qualquer palhaço maluco... mas você não parece ter estado no exército";
                respuesta1x1 = "Não, não fui militar";
                dialogo1x1 = "Claro, eu já sabia, estava brincando, você deveria esperar no ponto de ônibus e ir para casa, é o mais seguro";
                final1x1 = "Cuidado";
                respuesta1x2 = "Não importa, eu posso me defender";
                dialogo1x2 = "Bem, mesmo que eu não acredite em você, eu sou uma defensora dos direitos das mulheres, então se essa for sua decisão, boa sorte";
                final1x2 = "Divirta-se";
                dialogo2 = "Bem, mesmo que eu não ache que você seja capaz de se defender, eu sou uma defensora dos direitos das mulheres, então se essa for sua decisão, boa sorte";
                respuesta2x1 = "Isso foi um pouco machista";
                dialogo2x1 = "Por que machista? Acabei de te dizer que sou uma defensora dos direitos das mulheres, espero que você não seja uma daquelas feministas malucas...";
                final2x1 = "Divirta-se";
                respuesta2x2 = "Boa sorte para você também";
                dialogo2x2 = "Não se preocupe comigo, eu vou ficar bem, preocupe-se com você, volte para casa são e salvo";
                final2x2 = "Boa sorte";
                break;
            case 3:
                introduccion = "Non hai paura di camminare qui da solo a quest'ora?";
                respuesta1 = "Ti chiedo la stessa cosa";
                respuesta2 = "No, per niente";
                dialogo1 = "No, non ho paura, ero nell'esercito, posso picchiare qualsiasi pagliaccio pazzo... ma non sembra che tu sia stato nell'esercito";
                respuesta1x1 = "No, non ero nell'esercito";
                dialogo1x1 = "Certo, lo sapevo già, stavo scherzando, dovresti aspettare alla fermata dell'autobus e tornare a casa, è il più sicuro";
                final1x1 = "Stai attento";
                respuesta1x2 = "Non importa, posso difendermi";
                dialogo1x2 = "Beh, anche se non ti credo, sono un difensore dei diritti delle donne, quindi se questa è la tua decisione, buona fortuna";
                final1x2 = "Divertiti";
                dialogo2 = "Beh, anche se non penso che tu sia in grado di difenderti, io sono un difensore dei diritti delle donne, quindi se questa è la tua decisione, buona fortuna";
                respuesta2x1 = "Era un po' sessista";
                dialogo2x1 = "Perché sessista? Ti ho appena detto che sono una difensore dei diritti delle donne, spero che tu non sia una di quelle pazze femministe...";
                final2x1 = "Divertiti";
                respuesta2x2 = "Buona fortuna anche a te";
                dialogo2x2 = "Non preoccuparti per me, starò bene, pensa a te stesso, torna a casa sano e salvo";
                final2x2 = "Buona fortuna";
                break;
            case 4:
                introduccion = "N'avez-vous pas peur de vous promener seul ici à cette heure ?";
                respuesta1 = "Je vous demande la même chose";
                respuesta2 = "Non, pas du tout";
                dialogo1 = "Non, je n'ai pas peur, j'étais dans l'armée, je peux tabasser n'importe quel clown fou... mais tu n'as pas l'air d'avoir été dans l'armée";
                respuesta1x1 = "Non, je n'étais pas dans l'armée";
                dialogo1x1 = "Bien sûr, je le savais déjà, je plaisantais, tu devrais attendre à l'arrêt de bus et rentrer chez toi, c'est le plus sûr";
                final1x1 = "Soyez prudent";
                respuesta1x2 = "Ce n'est pas grave, je peux me défendre";
                dialogo1x2 = "Eh bien, même si je ne vous crois pas, je suis un défenseur des droits des femmes, alors si c'est votre décision, bonne chance";
                final1x2 = "Passez un bon moment";
                dialogo2 = "Eh bien, même si je ne pense pas que tu sois capable de te défendre, je suis un défenseur des droits des femmes, donc si c'est ta décision, bonne chance";
                respuesta2x1 = "C'était un peu sexiste";
                dialogo2x1 = "Pourquoi sexiste ? Je viens de te dire que je suis une défenseure des droits des femmes, j'espère que tu ne fais pas partie de ces féministes folles...";
                final2x1 = "Passez un bon moment";
                respuesta2x2 = "Bonne chance à toi aussi";
                dialogo2x2 = "Ne t'inquiète pas pour moi, ça ira, soucie-toi de toi, rentre sain et sauf";
                final2x2 = "Bonne chance";
                break;
            case 5:
                introduccion = "Haben Sie keine Angst, um diese Zeit alleine hier herumzulaufen?";
                respuesta1 = "Ich frage dich dasselbe";
                respuesta2 = "Nein, überhaupt nicht";
                dialogo1 = "Nein, ich habe keine Angst, ich war in der Armee, ich kann jeden verrückten Clown verprügeln... aber du scheinst nicht beim Militär gewesen zu sein";
                respuesta1x1 = "Nein, ich war nicht beim Militär";
                dialogo1x1 = "Natürlich wusste ich schon, ich habe nur Spaß gemacht, du solltest an der Bushaltestelle warten und nach Hause gehen, das ist am sichersten";
                final1x1 = "Sei vorsichtig";
                respuesta1x2 = "Macht nichts, ich kann mich wehren";
                dialogo1x2 = "Nun, auch wenn ich Ihnen nicht glaube, ich bin eine Verteidigerin der Frauenrechte, also wenn das Ihre Entscheidung ist, viel Glück";
                final1x2 = "Viel Spaß";
                dialogo2 = "Nun, auch wenn ich nicht glaube, dass Sie in der Lage sind, sich selbst zu verteidigen, ich bin eine Verteidigerin der Frauenrechte, also wenn das Ihre Entscheidung ist, viel Glück";
                respuesta2x1 = "Das war ein bisschen sexistisch";
                dialogo2x1 = "Warum sexistisch? Ich habe dir gerade gesagt, dass ich eine Verteidigerin der Frauenrechte bin, ich hoffe, du bist keine dieser verrückten Feministinnen...";
                final2x1 = "Viel Spaß";
                respuesta2x2 = "Dir auch viel Glück";
                dialogo2x2 = "Mach dir keine Sorgen um mich, mir geht es gut, mach dir Sorgen um dich, komm gesund und munter nach Hause";
                final2x2 = "Viel Glück";
                break;
            case 6:
                introduccion = "Ты не боишься ходить здесь один в такой час?";
                respuesta1 = "Я прошу вас о том же";
                respuesta2 = "Нет, совсем нет";
                dialogo1 = "Нет, я не боюсь, я был в армии, я могу избить любого сумасшедшего клоуна... но вы, кажется, не были в армии";
                respuesta1x1 = "Нет, я не служил в армии";
                dialogo1x1 = "Конечно, я уже знал, я пошутил, вы должны подождать на остановке и идти домой, это безопаснее всего";
                final1x1 = "Будьте осторожны";
                respuesta1x2 = "Это не имеет значения, я могу защитить себя";
                dialogo1x2 = "Ну, даже если я вам не верю, я защитник прав женщин, так что если это ваше решение, удачи";
                final1x2 = "Хорошо провести время";
                dialogo2 = "Ну, даже если я не думаю, что вы способны защитить себя, я защитник прав женщин, так что если это ваше решение, удачи";
                respuesta2x1 = "Это было немного сексистски";
                dialogo2x1 = "Почему женоненавистник? Я только что сказал вам, что я защитник прав женщин, надеюсь, вы не из тех сумасшедших феминисток...";
                final2x1 = "Хорошо провести время";
                respuesta2x2 = "И вам удачи";
                dialogo2x2 = "Не беспокойтесь обо мне, я буду в порядке, беспокойтесь о себе, возвращайтесь домой в целости и сохранности";
                final2x2 = "Удачи";
                break;
            case 7:
                introduccion = "你不害怕这个时候一个人在这里走来走去吗？";
                respuesta1 = "我问你同样的事情";
                respuesta2 = "不，一点也不";
                dialogo1 = "不，我不怕，我当过兵，我可以揍任何疯狂的小丑......但你好像没当过兵";
                respuesta1x1 = "不，我没有参军";
                dialogo1x1 = "当然，我已经知道了，开玩笑的，你还是在公交车站等着回家吧，这样最安全";
                final1x1 = "小心点";
                respuesta1x2 = "没关系，我可以自卫";
                dialogo1x2 = "好吧，即使我不相信你，我也是妇女权利的捍卫者，所以如果那是你的决定，祝你好运";
                final1x2 = "玩得开心";
                dialogo2 = "好吧，即使我认为你没有能力保护自己，但我是妇女权利的捍卫者，所以如果这是你的决定，祝你好运";
                respuesta2x1 = "这有点性别歧视";
                dialogo2x1 = "为什么是性别歧视？我刚刚告诉过你我是妇女权利的捍卫者，我希望你不是那些疯狂的女权主义者中的一员......";
                final2x1 = "玩得开心";
                respuesta2x2 = "祝你好运";
                dialogo2x2 = "别担心我，我会没事的，担心你自己，平安回家";
                final2x2 = "祝你好运";
                break;
            case 8:
                introduccion = "この時間に一人でここを歩くのは怖くないですか?";
                respuesta1 = "同じことをお願いします";
                respuesta2 = "いいえ、まったくありません";
                dialogo1 = "いいえ、私は恐れていません。私は軍隊にいました。狂った道化師を打ち負かすことができます...しかし、あなたは軍隊にいなかったようです";
                respuesta1x1 = "いいえ、私は軍隊に所属していませんでした";
                dialogo1x1 = "もちろん、知っていました。冗談です。バス停で待ってから家に帰るのが一番安全です";
                final1x1 = "注意してください";
                respuesta1x2 = "関係ありません。自分を守ることができます";
                dialogo1x2 = "あなたの言うことを信じていなくても、私は女性の権利の擁護者です。あなたの決断なら、頑張ってください";
                final1x2 = "楽しい時間をお過ごしください";
                dialogo2 = "まあ、あなたが自分自身を守ることができないと思うとしても、私は女性の権利の擁護者なので、それがあなたの決定であるなら、頑張ってください";
                respuesta2x1 = "それは少し性差別的でした";
                dialogo2x1 = "なぜ性差別主義者なのですか? 私は女性の権利の擁護者だと言ったばかりです。あなたが狂ったフェミニストの 1 人ではないことを願っています...";
                final2x1 = "楽しい時間をお過ごしください";
                respuesta2x2 = "あなたも頑張ってください";
                dialogo2x2 = "私のことは心配しないでください。私は大丈夫です。自分のことを心配してください。無事に帰ってきてください";
                final2x2 = "頑張ってください";
                break;
            case 9:
                introduccion = "이 시간에 혼자 돌아다니는 것이 두렵지 않으세요?";
                respuesta1 = "같은 질문을 드립니다";
                respuesta2 = "아니오, 전혀 아닙니다";
                dialogo1 = "아니요, 두렵지 않습니다. 저는 군대에 있었습니다. 어떤 미친 광대라도 때릴 수 있습니다... 하지만 당신은 군대에 가본 적이 없는 것 같습니다.";
                respuesta1x1 = "아니오, 저는 군대에 있지 않았습니다.";
                dialogo1x1 = "물론, 나는 이미 알고 있었다. 농담이었다. 버스 정류장에서 기다렸다가 집에 가는 것이 가장 안전하다.";
                final1x1 = "조심하세요";
                respuesta1x2 = "상관없어, 내가 방어할 수 있어";
                dialogo1x2 = "글쎄, 내가 당신을 믿지 않더라도 나는 여성의 권리를 옹호하는 사람입니다. 그것이 당신의 결정이라면 행운을 빕니다";
                final1x2 = "좋은 시간 보내세요";
                dialogo2 = "글쎄요, 당신이 자신을 방어할 능력이 없다고 생각하더라도 저는 여성의 권리를 옹호하는 사람입니다. 그것이 당신의 결정이라면 행운을 빕니다";
                respuesta2x1 = "약간 성차별적이었습니다.";
                dialogo2x1 = "왜 성차별주의자인가요? 저는 방금 제가 여성의 권리를 옹호한다고 말했습니다. 미친 페미니스트가 아니길 바랍니다...";
                final2x1 = "좋은 시간 보내세요";
                respuesta2x2 = "행운을 빕니다";
                dialogo2x2 = "나에 대해 걱정하지 마십시오. 저는 괜찮을 것입니다. 자신에 대해 걱정하고 안전하게 귀가하십시오.";
                final2x2 = "행운을 빕니다";
                break;
            default:
                break;
        }
    }
    void SetCooldownTime(string texto)
    {
        if (texto.Length <30)
        {
            cooldownTime = 2f;
        }
        else
        if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3f;
        }
        else
        if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4f;
        }
        else
        if (texto.Length > 89)
        {
            cooldownTime = 5f;
        }
    }
}
