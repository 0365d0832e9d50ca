/*
 * Runs a branching conversation with one character, in whichever language is selected. While
 * interaction is allowed, Interaction turns the crosshair red and starts the conversation on a
 * click. StartInteraction turns the body and head toward the player and calls Introduccion, which
 * offers two answers. Each answer leads to a second pair, and each of those four ends clears the
 * buttons, sets finalDialogo and schedules Liberar. Liberar hands control back and marks the
 * interaction finished, so later clicks only repeat finalDialogo. GenerateText must fill the text
 * fields before any branch reads them, and SetCooldownTime must run before each Invoke that reads
 * cooldownTime.
 */
using UnityEngine;
using UnityEngine.Events;
using RootMotion.FinalIK;

public class PolDia6Dial3 : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public DiasControllers dias;
    /// <summary>
    /// Found on this same GameObject in Start; GirarCabeza and LiberarCabeza move its solver weight
    /// and target.
    /// </summary>
    LookAtIK lookik;
    Animator anim;
    /// <summary>
    /// Only PuedeInteractuar or the Inspector sets this to true; StartInteraction clears it so
    /// further clicks cannot restart the conversation while it runs.
    /// </summary>
    public bool puedeInteractuar = false;
    /// <summary>
    /// Set by Liberar once a branch has ended; after that, Interaction replays finalDialogo instead
    /// of restarting the tree.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// When true, the character turns its body toward the player, plays talk animations and turns
    /// back at the end; when false, those steps are skipped and only dialog and buttons run.
    /// </summary>
    public bool animarCuerpo;
    public bool animarCabeza;
    /// <summary>
    /// Passed with every line to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// Captured in StartInteraction before the turn starts, so that Liberar can rotate the
    /// character back to it.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 before "Idle1" replaces it; Liberar plays it again.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Set by whichever end branch ran and shown again on each click once the interaction is
    /// finished.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Written by SetCooldownTime and read by the Invoke call right after it, so each line gets its
    /// own delay before buttons return or Liberar runs.
    /// </summary>
    private float cooldownTime;
    /// <summary>
    /// These fields hold the localized text filled by GenerateText: introduccion and the dialogo
    /// fields are the character's lines, the respuesta fields are button labels, and the suffixes
    /// follow the tree path, e.g. respuesta1x2 is the second answer after choosing the first
    /// answer.
    /// </summary>
    private string introduccion;
    private string respuesta1;
    private string respuesta2;
    private string dialogo1;
    private string respuesta1x1;
    private string respuesta1x2;
    private string dialogo1x1;
    private string final1x1;
    private string dialogo1x2;
    private string final1x2;
    private string dialogo2;
    private string respuesta2x1;
    private string respuesta2x2;
    private string dialogo2x1;
    private string final2x1;
    private string dialogo2x2;
    private string final2x2;

    void Start()
    {
        // Both components are read from this same GameObject; Start runs before this object's
        // first Update, so they are in place before a player can interact.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// On each call, shows the red crosshair while interaction is allowed and acts only if
    /// input.clickOnce is set. Before the tree has finished, a click starts it; afterwards, a click
    /// only repeats finalDialogo.
    /// </summary>
    public void Interaction(){
        if(puedeInteractuar){
            if(!interaccionFinalizada){
                master.ray.CrosshairRojo();
                if(input.clickOnce){
                StartInteraction();
                }
            } else{
                master.ray.CrosshairRojo();
                if(input.clickOnce){
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            } 
        } else{
            // When interaction is not allowed, whether before PuedeInteractuar or during the
            // conversation, the crosshair shows the no-interaction state.
            master.ray.NoInteraccion();
        }
    }

    /// <summary>
    /// Sets master.Interactuando and frees the cursor so the decision buttons can be clicked;
    /// Liberar locks and hides it again.
    /// </summary>
    public void StartInteraction(){
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // The Spine2 bone is looked up by its full hierarchy path; if the path does not exist,
        // Find returns null and that null is what the master turn calls receive.
        var cuerpo = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        master.GirarCuerpo(cuerpo, 2);
        master.GirarCamara(cuerpo, 2);
        
        // Both values are saved before the turn coroutine and anim.Play("Idle1") change them;
        // saved later, they would record the turned rotation and "Idle1" instead.
        originalRotation = gameObject.transform.rotation;
        AnimatorClipInfo[] m_CurrentClipInfo = anim.GetCurrentAnimatorClipInfo(0);
        // Needs a clip playing on layer 0, because the code reads element 0 of the array without
        // checking its length.
        originalAnimation = m_CurrentClipInfo[0].clip.name;
        if(animarCuerpo){
            // The coroutine is given the player's transform; with tiempo 2 the turn lasts about
            // half a second.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
            anim.Play("Idle1");
        }
        if(animarCabeza){
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
        }
        // Cleared before Introduccion so that Interaction shows the no-interaction crosshair for
        // the rest of the conversation.
        puedeInteractuar = false;
        Introduccion();
    }

    /// <summary>
    /// Builds the text for the current language first, then shows the opening line and offers
    /// Dialogo1 and Dialogo2 as the two answers.
    /// </summary>
    public void Introduccion(){
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);
        SetCooldownTime(introduccion);
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // Buttons are set, then disabled, then re-enabled by name on decisiones after
        // cooldownTime, so the player cannot answer before the line has had time to be read.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        if(animarCuerpo){
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Middle step of the first branch; it offers two end choices, Dialogo1x1 and Dialogo1x2, with
    /// the same disable-then-reactivate timing as Introduccion.
    /// </summary>
    public void Dialogo1(){
        dialogScript.NewDialog(dialogo1, HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);
        if(animarCuerpo){
            HablarAnimacion();
        }
    }

    /// <summary>
    /// End branch: after Limpiar clears the choices, no buttons are offered, and Liberar runs once
    /// the line's cooldown has passed. The three other end methods follow the same pattern and
    /// differ only in which line they show and which final text they store.
    /// </summary>
    public void Dialogo1x1(){
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if(animarCuerpo){
            HablarAnimacion();
        }
        // Only the end branch that ran decides the text repeated by Interaction after the
        // conversation.
        finalDialogo = final1x1;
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
    }

    /// <summary>
    /// Middle step of the second branch, built like Dialogo1 but leading to Dialogo2x1 and
    /// Dialogo2x2.
    /// </summary>
    public void Dialogo2(){
        dialogScript.NewDialog(dialogo2, HEXColor);
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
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
    }

    /// <summary>
    /// Called by Invoke from an end branch; it locks and hides the cursor again and undoes the body
    /// and head turn.
    /// </summary>
    public void Liberar(){
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        if(animarCuerpo){
            // Rotates back toward the rotation saved in StartInteraction and restores the clip
            // that was playing before "Idle1".
            StartCoroutine( RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if(animarCabeza){
            StartCoroutine(LiberarCabeza());
        }

        interaccionFinalizada = true;
    }

    /// <summary>
    /// Public entry that enables the conversation; it is the only code path in this class that sets
    /// puedeInteractuar to true.
    /// </summary>
    public void PuedeInteractuar(){
        puedeInteractuar = true;
    }

    /// <summary>
    /// Picks a random talk gesture: the integer overload of Random.Range excludes its upper bound,
    /// so rndanim is 1 to 6. Each case writes that value to the "Talk" parameter and schedules
    /// ResetAnimacion after 1.5 seconds.
    /// </summary>
    public void HablarAnimacion(){
        int rndanim = UnityEngine.Random.Range(1, 7);

        switch (rndanim)
        {
            default: 
            break;

            case 1:
            anim.SetInteger("Talk", rndanim);
            Invoke("ResetAnimacion", 1.5f);
            break;
            case 2:
            anim.SetInteger("Talk", rndanim);
            Invoke("ResetAnimacion", 1.5f);
            break;
            case 3:
            anim.SetInteger("Talk", rndanim);
            Invoke("ResetAnimacion", 1.5f);
            break;
            case 4:
            anim.SetInteger("Talk", rndanim);
            Invoke("ResetAnimacion", 1.5f);
            break;
            case 5:
            anim.SetInteger("Talk", rndanim);
            Invoke("ResetAnimacion", 1.5f);
            break;
            case 6:
            anim.SetInteger("Talk", rndanim);
            Invoke("ResetAnimacion", 1.5f);
            break;
        }
    }

    /// <summary>
    /// Puts "Talk" back to 0. A reset scheduled by an earlier call can also cut short a gesture
    /// started by a later call within those 1.5 seconds.
    /// </summary>
    private void ResetAnimacion(){
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Fades the look-at weight down by 2 per second, so a full weight of 1 takes about half a
    /// second. The loop stops once the weight is at or below 0.0001.
    /// </summary>
    private System.Collections.IEnumerator LiberarCabeza(){
        while(lookik.solver.IKPositionWeight > 0.0001f){
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
            yield return null;
        }
    }

    /// <summary>
    /// Yaws the body toward the player. The look-at point slides from the "Frente" child's starting
    /// position to the player's position flattened to this object's height, so the character never
    /// tilts up or down. i grows by tiempo per second, e.g. about 0.5 s for tiempo 2.
    /// </summary>
    private System.Collections.IEnumerator GirarCuerpo(Transform direccion, float tiempo){
        float i = 0;
        // Read once before the loop. Because the body rotates, the child's later position would
        // move with the turn.
        Vector3 frente = gameObject.transform.Find("Frente").position;
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
        while(i < 0.9999f){
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Aims the solver at direccion, then raises its weight from 0 toward 1 at tiempo per second.
    /// With tiempo 2, the weight reaches about 1 after roughly half a second.
    /// </summary>
    private System.Collections.IEnumerator GirarCabeza(Transform direccion, float tiempo){
        float i = 0;
        lookik.solver.target = direccion;
        while(i < 0.9999f){
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    /// <summary>
    /// Each frame lerps from the current rotation, not from a fixed start, toward rot, with a
    /// factor that grows at 0.5 per second. This is most of the way back well before the loop ends
    /// after about 2 seconds.
    /// </summary>
    private System.Collections.IEnumerator RegresarRotacion(Quaternion rot){
        float i = 0;
        while(i < 0.9999f){
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);
            i += Time.deltaTime *0.5f;
            yield return null;
        }
    }

    /// <summary>
    /// Fills the text fields for lang.LangIndex. Each case from 0 to 9 sets the same thirteen
    /// fields, and any other index leaves them as they were. Introduccion calls this before showing
    /// any text, so a language change applies from the next conversation start.
    /// </summary>
    private void GenerateText(){
        switch (lang.LangIndex)
        {
            default:
            break;

            // Each case's comment names its language, in Spanish.
            case 0:
            //ESPANOL
            //Idle
            introduccion = "Una ultima cosa, ¿Cuanto tiempo tiene usted en Terminal 81?";
            respuesta1 = "Menos de 1 semana";
            respuesta2 = "No estoy segura, poco tiempo";

            //Dialogo1
            dialogo1 = "Ya veo, eso quiere decir que conseguiste el trabajo en el supermercado antes de venir aqui, ¿Cierto?";
            respuesta1x1 = "Asi es";
            respuesta1x2 = "¿Por que es importante eso?";
            //Dialogo1x1
            dialogo1x1 = "Perfecto... a continuacion le haremos algunos cuestionarios, y luego la llevaremos a su casa, por favor permanezca sentada";
            //Dialogo1x2
            dialogo1x2 = "Por nada... a continuacion le haremos algunos cuestionarios, y luego la llevaremos a su casa, por favor permanezca sentada";

            //Dialogo2
            dialogo2 = "Ya veo, eso quiere decir que conseguiste el trabajo en el supermercado antes de venir aqui, ¿Cierto?";
            respuesta2x1 = "Asi es";
            respuesta2x2 = "¿Por que es importante eso?";
            //Dialogo2x1
            dialogo2x1 = "Perfecto... a continuacion le haremos algunos cuestionarios, y luego la llevaremos a su casa, por favor permanezca sentada";
            //Dialogo2x2
            dialogo2x2 = "Por nada... a continuacion le haremos algunos cuestionarios, y luego la llevaremos a su casa, por favor permanezca sentada";
            break;

            case 1:
            //INGLES
            //Idle
            introduccion = "One last thing, how long have you been in Terminal 81?";
            respuesta1 = "Less than 1 week";
            respuesta2 = "Not sure, short time";

            //Dialogo1
            dialogo1 = "I see, that means you got the job at the supermarket before you came here, right?";
            respuesta1x1 = "That's right";
            respuesta1x2 = "Why is that important?";
            //Dialogo1x1
            dialogo1x1 = "Perfect ... next we will do some questionnaires for her, and then we will take her to her house, please she remains seated";
            //Dialogo1x2
            dialogo1x2 = "Nothing... then we'll give you some questionnaires, and then we'll take you home, please stay seated";

            //Dialogo2
            dialogo2 = "I see, that means you got the job at the supermarket before you came here, right?";
            respuesta2x1 = "That's right";
            respuesta2x2 = "Why is that important?";
            //Dialogo2x1
            dialogo2x1 = "Perfect... next we will give you some questionnaires, and then we will take you home, please remain seated";
            //Dialogo2x2
            dialogo2x2 = "Nothing... then we'll give you some questionnaires, and then we'll take you home, please remain seated";
            break;

            case 2:
            //PORTUGUES
            //Idle
            introduccion = "Uma última coisa, há quanto tempo você está no Terminal 81?";
            respuesta1 = "Menos de 1 semana";
            respuesta2 = "Não tenho certeza, pouco tempo";

            //Dialogo1
            dialogo1 = "Entendo, isso significa que você conseguiu o emprego no supermercado antes de vir para cá, certo?";
            respuesta1x1 = "Isso mesmo";
            respuesta1x2 = "Por que isso é importante?";
            //Dialogo1x1
            dialogo1x1 = "Perfeito... a seguir faremos alguns questionários para ela, e depois a levaremos até a casa dela, por favor ela fique sentada";
            //Dialogo1x2
            dialogo1x2 = "Nada... depois damos-te alguns questionários, e depois levamos-te a casa, por favor fica sentado";

            //Dialogo2
            dialogo2 = "Entendo, isso significa que você conseguiu o emprego no supermercado antes de vir para cá, certo?";
            respuesta2x1 = "Isso mesmo";
            respuesta2x2 = "Por que isso é importante?";
            //Dialogo2x1
            dialogo2x1 = "Perfeito... em seguida, daremos a você alguns questionários e depois o levaremos para casa, por favor, permaneça sentado";
            //Dialogo2x2
            dialogo2x2 = "Nada... depois damos-te uns questionários, e depois levamos-te a casa, por favor fica sentado";
            break;

            case 3:
            //ITALIANO
            //Idle
            introduccion = "Un'ultima cosa, da quanto tempo sei al Terminal 81?";
            respuesta1 = "Meno di 1 settimana";
            respuesta2 = "Non sono sicuro, poco tempo";

            //Dialogo1
            dialogo1 = "Capisco, significa che hai ottenuto il lavoro al supermercato prima di venire qui, giusto?";
            respuesta1x1 = "Esatto";
            respuesta1x2 = "Perché è importante?";
            //Dialogo1x1
            dialogo1x1 = "Perfetto... dopo le faremo dei questionari, e poi la porteremo a casa sua, per favore che resti seduta";
            //Dialogo1x2
            dialogo1x2 = "Niente... poi ti facciamo dei questionari, e poi ti portiamo a casa, resta seduto";

            //Dialogo2
            dialogo2 = "Capisco, significa che hai ottenuto il lavoro al supermercato prima di venire qui, giusto?";
            respuesta2x1 = "Esatto";
            respuesta2x2 = "Perché è importante?";
            //Dialogo2x1
            dialogo2x1 = "Perfetto... dopo ti faremo dei questionari, e poi ti porteremo a casa, per favore rimani seduto";
            //Dialogo2x2
            dialogo2x2 = "Niente... poi ti facciamo dei questionari, e poi ti portiamo a casa, per favore rimani seduto";
            break;

            case 4:
            //FRANCES
            //Idle
            introduccion = "Une dernière chose, depuis combien de temps êtes-vous au Terminal 81 ?";
            respuesta1 = "Moins d'une semaine";
            respuesta2 = "Pas sûr, peu de temps";

            //Dialogo1
            dialogo1 = "Je vois, ça veut dire que tu as décroché le poste au supermarché avant de venir ici, n'est-ce pas\u00A0?";
            respuesta1x1 = "C'est vrai";
            respuesta1x2 = "Pourquoi est-ce important\u00A0?";
            //Dialogo1x1
            dialogo1x1 = "Parfait ... ensuite nous lui ferons des questionnaires, puis nous l'emmènerons chez elle, s'il vous plaît, elle reste assise";
            //Dialogo1x2
            dialogo1x2 = "Rien... alors nous vous donnerons des questionnaires, puis nous vous ramènerons à la maison, veuillez rester assis";

            //Dialogo2
            dialogo2 = "Je vois, ça veut dire que tu as décroché le poste au supermarché avant de venir ici, n'est-ce pas\u00A0?";
            respuesta2x1 = "C'est vrai";
            respuesta2x2 = "Pourquoi est-ce important\u00A0?";
            //Dialogo2x1
            dialogo2x1 = "Parfait... Ensuite, nous vous donnerons quelques questionnaires, puis nous vous ramènerons à la maison, veuillez rester assis";
            //Dialogo2x2
            dialogo2x2 = "Rien... alors nous vous donnerons des questionnaires, puis nous vous ramènerons à la maison, veuillez rester assis";
            break;

            case 5:
            //ALEMAN
            //Idle
            introduccion = "Eine letzte Sache: Wie lange sind Sie schon im Terminal 81?";
            respuesta1 = "Weniger als 1 Woche";
            respuesta2 = "Nicht sicher, kurze Zeit";

            //Dialogo1
            dialogo1 = "Ich verstehe, das bedeutet, dass du den Job im Supermarkt bekommen hast, bevor du hierher gekommen bist, oder?";
            respuesta1x1 = "Das stimmt";
            respuesta1x2 = "Warum ist das wichtig?";
            //Dialogo1x1
            dialogo1x1 = "Perfekt ... als nächstes werden wir ein paar Fragebögen für sie ausfüllen und sie dann zu ihrem Haus bringen, bitte bleibt sie sitzen";
            //Dialogo1x2
            dialogo1x2 = "Nichts... dann geben wir Ihnen ein paar Fragebögen und dann bringen wir Sie nach Hause, bitte bleiben Sie sitzen";

            //Dialogo2
            dialogo2 = "Ich verstehe, das bedeutet, dass du den Job im Supermarkt bekommen hast, bevor du hierher gekommen bist, oder?";
            respuesta2x1 = "Das stimmt";
            respuesta2x2 = "Warum ist das wichtig?";
            //Dialogo2x1
            dialogo2x1 = "Perfekt ... als nächstes geben wir Ihnen einige Fragebögen und dann bringen wir Sie nach Hause, bitte bleiben Sie sitzen";
            //Dialogo2x2
            dialogo2x2 = "Nichts... dann geben wir Ihnen ein paar Fragebögen und dann bringen wir Sie nach Hause, bitte bleiben Sie sitzen";
            break;

            case 6:
            //RUSO
            //Idle
            introduccion = "И последнее, как долго вы были в Терминале 81?";
            respuesta1 = "Меньше 1 недели";
            respuesta2 = "Не уверен, недолго";

            //Dialogo1
            dialogo1 = "Понятно, это значит, что вы получили работу в супермаркете до того, как пришли сюда, верно?";
            respuesta1x1 = "Верно";
            respuesta1x2 = "Почему это важно?";
            //Dialogo1x1
            dialogo1x1 = "Отлично... далее мы составим для нее несколько анкет, а затем отвезем ее к себе домой, пожалуйста, оставайтесь на месте";
            //Dialogo1x2
            dialogo1x2 = "Ничего... тогда мы дадим вам несколько анкет, а потом отвезем вас домой, пожалуйста, оставайтесь на своих местах";

            //Dialogo2
            dialogo2 = "Понятно, это значит, что вы получили работу в супермаркете до того, как пришли сюда, верно?";
            respuesta2x1 = "Верно";
            respuesta2x2 = "Почему это важно?";
            //Dialogo2x1
            dialogo2x1 = "Отлично... далее мы дадим вам несколько анкет, а затем отвезем вас домой, пожалуйста, оставайтесь на своих местах";
            //Dialogo2x2
            dialogo2x2 = "Ничего... тогда мы дадим вам несколько анкет, а потом отвезем вас домой, пожалуйста, оставайтесь на своих местах";
            break;

            case 7:
            //CHINO
            //Idle
            introduccion = "最后一件事，你在 81 号航站楼多久了？";
            respuesta1 = "不到 1 周";
            respuesta2 = "不确定，时间短";

            //Dialogo1
            dialogo1 = "我明白了，这意味着你来这里之前在超市找到了工作，对吧？";
            respuesta1x1 = "没错";
            respuesta1x2 = "为什么这很重要？";
            //Dialogo1x1
            dialogo1x1 = "完美......接下来我们会为她做一些问卷调查，然后我们会带她去她家，请她保持坐姿";
            //Dialogo1x2
            dialogo1x2 = "没什么...然后我们会给你一些问卷，然后我们会送你回家，请坐好";

            //Dialogo2
            dialogo2 = "我明白了，这意味着你来这里之前在超市找到了工作，对吧？";
            respuesta2x1 = "没错";
            respuesta2x2 = "为什么这很重要？";
            //Dialogo2x1
            dialogo2x1 = "完美...接下来我们会给你一些问卷，然后我们会送你回家，请坐好";
            //Dialogo2x2
            dialogo2x2 = "没什么...然后我们会给你一些问卷，然后我们会送你回家，请坐好";
            break;

            case 8:
            //JAPONES
            //Idle
            introduccion = "最後に一つ、ターミナル 81 にどれくらい滞在していますか?";
            respuesta1 = "1週間未満";
            respuesta2 = "よくわかりません。時間がないので";

            //Dialogo1
            dialogo1 = "なるほど、ということはここに来る前にスーパーマーケットに就職したということですね？";
            respuesta1x1 = "その通りです";
            respuesta1x2 = "なぜそれが重要なのですか?";
            //Dialogo1x1
            dialogo1x1 = "完璧です...次に彼女にいくつかのアンケートを行い、それから彼女を彼女の家に連れて行きます。彼女は座ったままにしておいてください";
            //Dialogo1x2
            dialogo1x2 = "何もありません...それでは、いくつかのアンケートをお渡しし、その後お家までお送りしますので、座っていてください。";

            //Dialogo2
            dialogo2 = "なるほど、ここに来る前にスーパーマーケットに就職したということですね？";
            respuesta2x1 = "その通りです";
            respuesta2x2 = "なぜそれが重要ですか?";
            //Dialogo2x1
            dialogo2x1 = "完璧です...次にいくつかのアンケートを行い、その後、家に連れて帰ります。座ったままでいてください。";
            //Dialogo2x2
            dialogo2x2 = "何もありません...では、いくつかのアンケートをお渡しします。その後、家までお送りします。座ったままでいてください。";
            break;

            case 9:
            //KOREANO
            //Idle
            introduccion = "마지막으로, 터미널 81에 얼마나 오래 있었습니까?";
            respuesta1 = "1주 미만";
            respuesta2 = "확실하지 않음, 짧은 시간";

            //Dialogo1
            dialogo1 = "알겠습니다. 여기 오기 전에 슈퍼마켓에서 일자리를 얻었다는 뜻이죠, 그렇죠?";
            respuesta1x1 = "맞습니다";
            respuesta1x2 = "그게 왜 중요한가요?";
            //Dialogo1x1
            dialogo1x1 = "완벽합니다 ... 다음으로 그녀를 위해 몇 가지 질문을 한 다음 그녀를 그녀의 집으로 데려갈 것입니다. 제발 그녀가 앉아 있도록 하십시오.";
            //Dialogo1x2
            dialogo1x2 = "아무것도... 그럼 몇 가지 설문지를 제공한 다음 집으로 모셔다 드리겠습니다. 자리에 앉아 계십시오.";

            //Dialogo2
            dialogo2 = "알겠습니다. 여기 오기 전에 슈퍼마켓에서 일자리를 얻었다는 뜻이죠, 그렇죠?";
            respuesta2x1 = "맞습니다";
            respuesta2x2 = "그게 왜 중요한가요?";
            //Dialogo2x1
            dialogo2x1 = "완벽합니다... 다음으로 몇 가지 설문지를 제공한 다음 집으로 모셔다 드릴 것입니다. 자리에 앉아 계십시오.";
            //Dialogo2x2
            dialogo2x2 = "아무것도... 설문지를 제공한 다음 집으로 모셔다 드리겠습니다. 자리에 앉아 계십시오.";
            break;
        }
    }

    /// <summary>
    /// Maps the string length in UTF-16 code units to a delay in seconds: under 30 gives 2, 30 to
    /// 49 gives 3, 50 to 89 gives 4, and 90 or more gives 5. For example, a 45-character line waits
    /// 3 seconds and a 100-character line waits 5. CJK lines have fewer characters than their Latin
    /// counterparts, so they usually get shorter waits.
    /// </summary>
    private void SetCooldownTime(string texto){
        if(texto.Length < 30){
            cooldownTime = 2f;
        } else if(texto.Length > 29 && texto.Length < 50){
            cooldownTime = 3f;
        } else if(texto.Length > 49 && texto.Length < 90){
            cooldownTime = 4f;
        } else if(texto.Length > 89){
            cooldownTime = 5f;
        }
    }
}
