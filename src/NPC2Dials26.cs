/*
 * Runs one branching conversation with a non-player character. A click while the character is
 * available starts it, and each spoken line offers two reply buttons whose callbacks are this
 * class's own dialog methods, forming a two-level tree from the introduction to one of four ending
 * lines. Each step shows its text through dialogScript, derives a delay from the text length, and
 * re-enables the buttons only after that delay. Reaching an ending stores a closing line, marks
 * the conversation finished and schedules Liberar, which gives control back to the player and
 * turns the character back. Body turning and talk gestures run only with animarCuerpo set, and
 * head tracking through the LookAtIK solver only with animarCabeza set.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using RootMotion.FinalIK;
using UnityEngine.UI;

public class NPC2Dials26 : MonoBehaviour
    {
        /// <summary>
        /// LangIndex on this controller selects which language block GenerateText copies into the
        /// dialog strings.
        /// </summary>
        public LangController lang;

        public MasterPlayer master;
        public InputManager input;

        public DialogoScript dialogScript;
        public BotonesDecisionesScript decisiones;

        /// <summary>
        /// Fetched from the same GameObject in Start, so Start must have run before
        /// StartInteraction or the coroutines use these.
        /// </summary>
        LookAtIK lookik;

        Animator anim;

        /// <summary>
        /// Gates Interaction. StartInteraction clears it, and it comes back two seconds after
        /// Liberar through PuedeInteractuar.
        /// </summary>
        public bool puedeInteractuar;
        /// <summary>
        /// Set by whichever ending is reached. Once true, a click only repeats finalDialogo and the
        /// choice tree is not entered again.
        /// </summary>
        public bool interaccionFinalizada;

        public bool animarCuerpo;
        public bool animarCabeza;

        /// <summary>
        /// Passed with every line to dialogScript.NewDialog, so all of this character's lines share
        /// one colour value.
        /// </summary>
        public string HEXColor;

        /// <summary>
        /// Captured at the start of each conversation and restored by Liberar, but only when
        /// animarCuerpo is set.
        /// </summary>
        [HideInInspector] public Quaternion originalRotation;
        [HideInInspector] public string originalAnimation;
        /// <summary>
        /// Copied from one of the final strings when an ending is reached, so it keeps the language
        /// that was active at that moment.
        /// </summary>
        [HideInInspector] public string finalDialogo;

        /// <summary>
        /// Written by SetCooldownTime and read immediately afterwards by the Invoke calls, so each
        /// step must set it before scheduling.
        /// </summary>
        float cooldownTime;

        /// <summary>
        /// The dialog fields are filled by GenerateText. respuesta fields are button labels,
        /// dialogo fields are the character's lines, and the x-suffix encodes the path: 1x2 is the
        /// second reply after the first reply.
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

        void Start()
        {
            // Both lookups run once here. If the component is missing, later head or animation
            // calls fail when the conversation runs.
            lookik = gameObject.GetComponent<LookAtIK>();

            anim = gameObject.GetComponent<Animator>();
        }

        /// <summary>
        /// Each call refreshes the crosshair state. A click while the character is available either
        /// starts the choice tree or, after an ending, repeats the stored closing line.
        /// </summary>
        public void Interaction()
        {
            if(puedeInteractuar)
            {
                if(!interaccionFinalizada)
                {
                    // The red crosshair is shown whenever the character is available, whether or
                    // not the click arrives in this call.
                    master.ray.CrosshairRojo();

                    if(input.clickOnce)
                    {
                        StartInteraction();
                    }
                }

                else
                {
                    // After an ending the same crosshair is shown, but the click only re-shows
                    // finalDialogo and changes no state.
                    master.ray.CrosshairRojo();

                    if(input.clickOnce)
                    {
                        dialogScript.NewDialog(finalDialogo, HEXColor);
                    }
                }
            }

            else
            {
                // While a conversation is running puedeInteractuar is false, so this branch also
                // covers the time until PuedeInteractuar fires after Liberar.
                master.ray.NoInteraccion();
            }
        }

        /// <summary>
        /// Hands the player into conversation mode: flags the master, frees the cursor for the
        /// choice buttons, turns the player toward the character and records what Liberar later
        /// restores.
        /// </summary>
        public void StartInteraction()
        {
            master.Interactuando = true;

            Cursor.visible = true;
            Cursor.lockState = CursorLockMode.None;

            // The upper spine bone of the rig is the target handed to the player's body and camera
            // turning, each with a value of 2.0.
            var otro = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

            master.GirarCuerpo(otro, 2.0f);
            master.GirarCamara(otro, 2.0f);

            originalRotation = gameObject.transform.rotation;
            // Reads the clip playing on layer 0 before Idle1 replaces it. This needs at least one
            // clip on that layer, otherwise indexing [0] throws.
            AnimatorClipInfo[] clipAnim = anim.GetCurrentAnimatorClipInfo(0);
            originalAnimation = clipAnim[0].clip.name;

            if(animarCuerpo)
            {
                // Turns the character toward the player's position while switching it to the idle
                // clip.
                StartCoroutine(GirarCuerpo(master.gameObject.transform, 2.0f));
                anim.Play("Idle1");
            }

            if(animarCabeza)
            {
                // Points the head solver at the master's head transform and fades its weight in.
                StartCoroutine(GirarCabeza(master.cabezaTalvator, 2.0f));
            }

            // Cleared before the dialog starts so that further clicks in Interaction do not
            // restart the conversation while it runs.
            puedeInteractuar = false;

            Introduccion();
        }

        public void Introduccion()
        {
            // Regenerated on every start, so a language switch between visits takes effect for the
            // next conversation.
            GenerateText();

            dialogScript.NewDialog(introduccion, HEXColor);

            // Must run before the Invoke below, which reads cooldownTime. For a 70-character
            // introduction the buttons stay disabled for 4 seconds.
            SetCooldownTime(introduccion);

            // Binds the two branch methods as button callbacks, labelled with the two replies.
            // Clicking one calls Dialogo1 or Dialogo2.
            decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
            // The buttons are disabled first and re-enabled by name after the delay, so the player
            // cannot answer before the line has been shown for that long.
            decisiones.DeshabilitarBotones();
            decisiones.Invoke("ActivarBotones", cooldownTime);

            if(animarCuerpo)
            {
                HablarAnimacion();
            }
        }

        /// <summary>
        /// First branch: shows its line and offers the two replies that lead to the 1x1 and 1x2
        /// endings, with the same disable-then-delayed-enable sequence as Introduccion.
        /// </summary>
        public void Dialogo1()
        {
            dialogScript.NewDialog(dialogo1, HEXColor);

            SetCooldownTime(dialogo1);

            decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);
            decisiones.DeshabilitarBotones();
            decisiones.Invoke("ActivarBotones", cooldownTime);
            
            if(animarCuerpo)
            {
                HablarAnimacion();
            }
        }

        /// <summary>
        /// Ending 1x1: removes the choices, keeps the line on screen for the cooldown and then
        /// releases the player through Liberar.
        /// </summary>
        public void Dialogo1x1()
        {
            dialogScript.NewDialog(dialogo1x1, HEXColor);

            SetCooldownTime(dialogo1x1);

            decisiones.Limpiar();
            // Liberar is scheduled on this component with the delay derived from this ending's
            // text length.
            Invoke("Liberar", cooldownTime);            
            decisiones.DeshabilitarBotones();

            if(animarCuerpo)
            {
                HablarAnimacion();
            }

            // Stored for later clicks through Interaction's finished branch.
            finalDialogo = final1x1;

            // From here on Interaction no longer calls StartInteraction, so the tree is played
            // once per character.
            interaccionFinalizada = true;
        }

        /// <summary>
        /// Ending 1x2: same sequence as 1x1 with its own line and closing text.
        /// </summary>
        public void Dialogo1x2()
        {
            dialogScript.NewDialog(dialogo1x2, HEXColor);

            SetCooldownTime(dialogo1x2);

            decisiones.Limpiar();
            Invoke("Liberar", cooldownTime);               
            decisiones.DeshabilitarBotones();

            if(animarCuerpo)
            {
                HablarAnimacion();
            }

            finalDialogo = final1x2;

            interaccionFinalizada = true;
        }

        /// <summary>
        /// Second branch: mirrors Dialogo1 but leads to the 2x1 and 2x2 endings.
        /// </summary>
        public void Dialogo2()
        {
            dialogScript.NewDialog(dialogo2, HEXColor);

            SetCooldownTime(dialogo2);

            decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);
            decisiones.DeshabilitarBotones();
            decisiones.Invoke("ActivarBotones", cooldownTime);

            if(animarCuerpo)
            {
                HablarAnimacion();
            }
        }

        /// <summary>
        /// Ending 2x1: clears the choices, schedules Liberar and stores the closing line for repeat
        /// clicks.
        /// </summary>
        public void Dialogo2x1()
        {
            dialogScript.NewDialog(dialogo2x1, HEXColor);

            SetCooldownTime(dialogo2x1);

            decisiones.Limpiar();
            Invoke("Liberar", cooldownTime);   
            decisiones.DeshabilitarBotones();

            if(animarCuerpo)
            {
                HablarAnimacion();
            }

            finalDialogo = final2x1;

            interaccionFinalizada = true;
        }

        /// <summary>
        /// Ending 2x2: same sequence as the other endings with its own strings.
        /// </summary>
        public void Dialogo2x2()
        {
            dialogScript.NewDialog(dialogo2x2, HEXColor);

            SetCooldownTime(dialogo2x2);

            decisiones.Limpiar();
            Invoke("Liberar", cooldownTime);
            decisiones.DeshabilitarBotones();

            if(animarCuerpo)
            {
                HablarAnimacion();
            }

            finalDialogo = final2x2;

            interaccionFinalizada = true;
        }

        /// <summary>
        /// Reverses StartInteraction: clears the master's interaction flag, locks and hides the
        /// cursor, and re-enables the player's movement and camera control.
        /// </summary>
        public void Liberar()
        {
            master.Interactuando = false;

            Cursor.visible = false;
            Cursor.lockState = CursorLockMode.Locked;

            master.move.canMove = true;
            master.mouse.CamActive = true;

            if(animarCuerpo)
            {
                // The rotation is eased back over about two seconds while the clip saved in
                // StartInteraction resumes at once.
                StartCoroutine(RegresarRotacion(originalRotation));
                anim.Play(originalAnimation);
            }

            if(animarCabeza)
            {
                // Fades the head weight back toward zero so the head stops tracking the player.
                StartCoroutine(LiberarCabeza());
            }

            // Availability returns two seconds later. Until then Interaction shows the
            // no-interaction crosshair.
            Invoke("PuedeInteractuar", 2.0f);
        }

        public void PuedeInteractuar()
        {
            puedeInteractuar = true;
        }

        /// <summary>
        /// Random.Range with integer arguments excludes the upper bound, so the value is 1 to 6.
        /// Every case writes that value to the Talk parameter and schedules a reset to 0 after 1.5
        /// seconds.
        /// </summary>
        public void HablarAnimacion()
        {
            int numeroRAND;

            numeroRAND = Random.Range(1,7);

            switch (numeroRAND)
            {
                case 1:
                    anim.SetInteger("Talk",numeroRAND);
                    Invoke("ResetAnimacion", 1.5f);
                break;

                case 2:
                    anim.SetInteger("Talk",numeroRAND);
                    Invoke("ResetAnimacion", 1.5f);
                break;

                case 3:
                    anim.SetInteger("Talk",numeroRAND);
                    Invoke("ResetAnimacion", 1.5f);
                break;

                case 4:
                    anim.SetInteger("Talk",numeroRAND);
                    Invoke("ResetAnimacion", 1.5f);
                break;

                case 5:
                    anim.SetInteger("Talk",numeroRAND);
                    Invoke("ResetAnimacion", 1.5f);
                break;

                case 6:
                    anim.SetInteger("Talk",numeroRAND);
                    Invoke("ResetAnimacion", 1.5f);
                break;
            }
        }

        private void ResetAnimacion()
        {
            // Talk at 0 leaves the talk gestures, so each gesture lasts about 1.5 seconds unless
            // another line sets a new value first.
            anim.SetInteger("Talk", 0);
        }

        /// <summary>
        /// Lowers the head weight by 2 per second until it is almost zero. Starting near 1, this
        /// takes about half a second.
        /// </summary>
        IEnumerator LiberarCabeza()
        {
            while(lookik.solver.IKPositionWeight > 0.0001f)
            {
                lookik.solver.IKPositionWeight -= Time.deltaTime * 2.0f;

                yield return null;
            }
        }

                #region Coroutines
        /// <summary>
        /// Turns the body by aiming LookAt along a point moving from the Frente child toward the
        /// target. With tiempo 2.0, i passes 0.9999 after about half a second of frames.
        /// </summary>
        IEnumerator GirarCuerpo(Transform direccion, float tiempo)
        {
            float i = 0.0f;

            // Captured once, so the start point does not follow the child while the body rotates.
            Vector3 frente = this.gameObject.transform.Find("Frente").position;

            // The target's height is replaced by the character's own height, so the turn stays
            // horizontal and does not tilt the body.
            Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y ,direccion.transform.position.z);

            while(i < 0.9999f)
            {
                transform.LookAt(Vector3.Lerp(frente, newdireccion, i));

                i += Time.deltaTime * tiempo;

                yield return null;
            }
        }

        /// <summary>
        /// Sets the solver target first and then raises IKPositionWeight from 0 with i. With tiempo
        /// 2.0 the head reaches almost full weight in about half a second.
        /// </summary>
        IEnumerator GirarCabeza(Transform direccion, float tiempo)
        {
            float i = 0.0f;

            lookik.solver.target = direccion;
            
            while(i < 0.9999f)
            {
                lookik.solver.IKPositionWeight = i;

                i += Time.deltaTime * tiempo;

                yield return null;
            }
        }

        /// <summary>
        /// Each frame lerps from the current rotation rather than a fixed start, so the motion
        /// eases out. i grows by 0.5 per second, giving about two seconds.
        /// </summary>
        IEnumerator RegresarRotacion(Quaternion rot)
        {
            float i = 0.0f;

            while(i < 0.9999f)
            {
                // Because t rises while the start keeps moving closer, the rotation is already
                // very near rot well before the loop ends.
                gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation ,rot ,i);

                i += Time.deltaTime * 0.5f;

                yield return null;
            }
        }

        /// <summary>
        /// Copies one language's lines into the dialog fields. Introduccion calls it before any
        /// line is shown.
        /// </summary>
        void GenerateText()
        {
            // Cases 0 to 9 each set every dialog field. Any other index matches no case, so the
            // fields keep earlier values, or null on a first call.
            switch (lang.LangIndex)
            {
                case 0://Espanol
                    //Introduccion 
                    introduccion = "¿Que tal jovencita? ¿Trabajas en el supermercado? ¿Que tal esta Fatima?";
                    respuesta1 = "¿Fatima?";
                    respuesta2 = "No lo se";

                    //Dialogos 1
                    dialogo1 = "Claro, Fatima, la cajera que trabaja antes de ti, dijeron que desaparecio, ¿Tienen alguna novedad?";

                    respuesta1x1 = "No se quien es Fatima";
                    respuesta1x2 = "Ni idea";

                    dialogo1x1 = "¿Enserio? Vaya, bueno en ese caso lo lamento, debes de ser muy nueva, pense que sabrias algo...";
                    // In this language both endings of branch 1 share the same closing line, so
                    // finalDialogo reads the same after 1x1 or 1x2.
                    final1x1 = "Ve con cuidado jovencita";

                    dialogo1x2 = "Ya veo, era una buena chica espero que este bien, ten cuidado";
                    final1x2 = "Ve con cuidado jovencita";

                    //Dialogo 2
                    dialogo2 = "¿Enserio? Que mal, era una buena chica, espero que no le pase nada malo";

                    respuesta2x1 = "¿Quien es Fatima?";
                    respuesta2x2 = "Yo igual";

                    dialogo2x1 = "¿Enserio no sabes? Era la cajera que trabajaba en tu puesto antes, desaparecio y desde entonces no se sabe nada de ella, espero que este bien";
                    final2x1 = "Que habra pasado con Fatima...";

                    dialogo2x2 = "Tu ten cuidado alla afuera jovencita, eres muy encantadora, no queremos que te pase nada";
                    final2x2 = "Que habra pasado con Fatima...";
                    break;

                case 1://Ingles
                    //Introduccion 
                    introduccion = "How are you young lady? Do you work in the supermarket? How is Fatima?";
                    respuesta1 = "Fatima?";
                    respuesta2 = "I don't know";

                    //Dialogos 1
                    dialogo1 = "Sure, Fatima, the cashier who works before you said that she disappeared, do you have any news?";

                    respuesta1x1 = "I don't know who Fatima is";
                    respuesta1x2 = "No idea";

                    dialogo1x1 = "Really? Wow, well in that case I'm sorry, you must be very new, I thought you would know something...";
                    final1x1 = "Be careful young lady";

                    dialogo1x2 = "I see, she was a good girl I hope she's okay, be careful";
                    final1x2 = "Be careful young lady";

                    //Dialogo 2
                    dialogo2 = "Really? Too bad, she was a good girl, I hope nothing bad happens to her";

                    respuesta2x1 = "Who is Fatima?";
                    respuesta2x2 = "Me too";

                    dialogo2x1 = "You really don't know? She was the cashier who worked in your position before, she disappeared and since then nothing has been heard from her, I hope she's okay";
                    final2x1 = "What would have happened with Fatima...";

                    dialogo2x2 = "You be careful out there young lady, you are very charming, we don't want anything to happen to you";
                    final2x2 = "What would have happened with Fatima...";
                    break;

                case 2://Portugues
                    //Introduccion 
                    introduccion = "Como vai mocinha? Trabalha no supermercado? Como está Fátima?";
                    respuesta1 = "Fátima?";
                    respuesta2 = "Não sei";

                    //Dialogos 1
                    dialogo1 = "Claro, Fátima, a caixa que trabalhava antes de você disse que ela sumiu, você tem alguma notícia?";

                    respuesta1x1 = "Não sei quem é Fátima";
                    respuesta1x2 = "Não faço ideia";

                    dialogo1x1 = "Sério? Nossa, bem nesse caso me desculpe, você deve ser muito novo, pensei que você saberia de alguma coisa...";
                    final1x1 = "Cuidado mocinha";

                    dialogo1x2 = "Entendo, ela era uma boa menina, espero que ela esteja bem, tome cuidado";
                    final1x2 = "Cuidado mocinha";

                    //Dialogo 2
                    dialogo2 = "Sério? Que pena, ela era uma boa menina, espero que nada de ruim aconteça com ela";

                    respuesta2x1 = "Quem é Fátima?";
                    respuesta2x2 = "Eu também";

                    dialogo2x1 = "Você realmente não sabe? Ela era a caixa que trabalhava no seu cargo antes, ela desapareceu e desde então nada mais se sabe dela, espero que ela esteja bem";
                    final2x1 = "O que teria acontecido com Fátima...";

                    dialogo2x2 = "Cuidado aí mocinha, você é muito charmosa, não queremos que nada aconteça com você";
                    final2x2 = "O que teria acontecido com Fátima...";
                    break;
                
                case 3://Italiano
                    //Introduccion 
                    introduccion = "Come stai signorina? Lavori al supermercato? Come sta Fatima?";
                    respuesta1 = "Fatima?";
                    respuesta2 = "Non lo so";

                    //Dialogos 1
                    dialogo1 = "Certo, Fatima, la cassiera che lavora prima di te ha detto che è scomparsa, hai novità?";

                    respuesta1x1 = "Non so chi sia Fatima";
                    respuesta1x2 = "Nessuna idea";

                    dialogo1x1 = "Davvero? Wow, beh in tal caso mi dispiace, devi essere molto nuovo, pensavo sapessi qualcosa...";
                    final1x1 = "Stai attenta signorina";

                    dialogo1x2 = "Capisco, era una brava ragazza spero stia bene, stai attento";
                    final1x2 = "Stai attenta signorina";

                    //Dialogo 2
                    dialogo2 = "Davvero? Peccato, era una brava ragazza, spero che non le succeda niente di male";

                    respuesta2x1 = "Chi è Fatima?";
                    respuesta2x2 = "Anche io";

                    dialogo2x1 = "Davvero non lo sai? Era la cassiera che prima lavorava nel tuo posto, è sparita e da allora non si è più saputo nulla di lei, spero stia bene";
                    final2x1 = "Cosa sarebbe successo con Fatima...";

                    dialogo2x2 = "Stai attenta là fuori signorina, sei molto affascinante, non vogliamo che ti succeda niente";
                    final2x2 = "Cosa sarebbe successo con Fatima...";
                    break;
                
                case 4://Frances
                    //Introduccion 
                    introduccion = "Comment allez-vous jeune fille\u00A0? Travaillez-vous au supermarché\u00A0? Comment va Fatima\u00A0?";
                    respuesta1 = "Fatima\u00A0?";
                    respuesta2 = "je ne sais pas";

                    //Dialogos 1
                    dialogo1 = "Bien sûr, Fatima, la caissière qui travaillait avant que vous ne disiez qu'elle a disparu, avez-vous des nouvelles\u00A0?";

                    respuesta1x1 = "Je ne sais pas qui est Fatima";
                    respuesta1x2 = "Aucune idée";

                    dialogo1x1 = "Vraiment\u00A0? Wow, eh bien dans ce cas, je suis désolé, vous devez être très nouveau, je pensais que vous sauriez quelque chose...";
                    final1x1 = "Soyez prudente jeune fille";

                    dialogo1x2 = "Je vois, c'était une gentille fille, j'espère qu'elle va bien, sois prudente";
                    final1x2 = "Soyez prudente jeune fille";

                    //Dialogo 2
                    dialogo2 = "Vraiment ? Dommage, c'était une gentille fille, j'espère qu'il ne lui arrivera rien de mal";

                    respuesta2x1 = "Qui est Fatima\u00A0?";
                    respuesta2x2 = "Moi aussi";

                    dialogo2x1 = "Tu ne sais vraiment pas\u00A0? C'était la caissière qui travaillait à ton poste avant, elle a disparu et depuis, on n'a plus de nouvelles d'elle, j'espère qu'elle va bien";
                    final2x1 = "Que se serait-il passé avec Fatima...";

                    dialogo2x2 = "Soyez prudente jeune fille, vous êtes très charmante, nous ne voulons pas qu'il vous arrive quoi que ce soit";
                    final2x2 = "Que se serait-il passé avec Fatima...";
                    break;
                
                case 5://Alemán
                    //Introduccion 
                    introduccion = "Wie geht es Ihnen, junge Dame? Arbeiten Sie im Supermarkt? Wie geht es Fatima?";
                    respuesta1 = "Fatima?";
                    respuesta2 = "Ich weiß nicht";

                    //Dialogos 1
                    dialogo1 = "Sicher, Fatima, die Kassiererin, die vor Ihnen arbeitete, sagte, dass sie verschwunden ist, haben Sie Neuigkeiten?";

                    respuesta1x1 = "Ich weiß nicht, wer Fatima ist";
                    respuesta1x2 = "Keine Ahnung";

                    dialogo1x1 = "Wirklich? Wow, in diesem Fall tut es mir leid, Sie müssen sehr neu sein, ich dachte, Sie wüssten etwas...";
                    final1x1 = "Seien Sie vorsichtig, junge Dame";

                    dialogo1x2 = "Ich sehe, sie war ein gutes Mädchen. Ich hoffe, es geht ihr gut, sei vorsichtig.";
                    final1x2 = "Sei vorsichtig, junge Dame";

                    //Dialogo 2
                    dialogo2 = "Wirklich? Schade, sie war ein gutes Mädchen, ich hoffe, ihr passiert nichts Schlimmes";

                    respuesta2x1 = "Wer ist Fatima?";
                    respuesta2x2 = "Ich auch";

                    dialogo2x1 = "Sie wissen es wirklich nicht? Sie war die Kassiererin, die vorher in Ihrer Position gearbeitet hat, sie ist verschwunden und seitdem hat man nichts mehr von ihr gehört, ich hoffe, es geht ihr gut";
                    final2x1 = "Was wäre mit Fatima passiert...";

                    dialogo2x2 = "Sei vorsichtig, junge Dame, du bist sehr charmant, wir wollen nicht, dass dir etwas passiert.";
                    final2x2 = "Was wäre mit Fatima passiert...";
                    break;
                
                case 6://Ruso
                    //Introduccion 
                    introduccion = "Как дела, юная леди? Вы работаете в супермаркете? Как Фатима?";
                    respuesta1 = "Фатима?";
                    respuesta2 = "Я не знаю";

                    //Dialogos 1
                    dialogo1 = "Конечно, Фатима, кассирша, которая работала до вас, сказала, что она исчезла, есть новости?";

                    respuesta1x1 = "Я не знаю, кто такая Фатима";
                    respuesta1x2 = "Понятия не имею";

                    dialogo1x1 = "Правда? Вау, в таком случае мне очень жаль, вы, должно быть, совсем новичок, я думал, вы кое-что знаете...";
                    final1x1 = "Будьте осторожны, юная леди";

                    dialogo1x2 = "Вижу, она была хорошей девочкой. Надеюсь, с ней все в порядке, будь осторожен";
                    final1x2 = "Будьте осторожны, юная леди";

                    //Dialogo 2
                    dialogo2 = "Правда? Жаль, она была хорошей девочкой, надеюсь, с ней ничего плохого не случится";

                    respuesta2x1 = "Кто такая Фатима?";
                    respuesta2x2 = "Я тоже";

                    dialogo2x1 = "Вы правда не знаете? Это была кассирша, которая раньше работала на вашей должности, она исчезла и с тех пор о ней ничего не слышно, надеюсь, она в порядке";
                    final2x1 = "Что было бы с Фатимой...";

                    dialogo2x2 = "Будьте осторожны, юная леди, вы очень очаровательны, мы не хотим, чтобы с вами что-то случилось";
                    final2x2 = "Что было бы с Фатимой...";
                    break;
                
                // The lines here have far fewer characters than the European versions. The
                // introduction has 21 characters against 70 in English, so SetCooldownTime gives 2
                // seconds instead of 4.
                case 7://Chino
                    //Introduccion 
                    introduccion = "小姐你好吗？你在超市工作吗？法蒂玛怎么样？";
                    respuesta1 = "法蒂玛？";
                    respuesta2 = "我不知道";

                    //Dialogos 1
                    dialogo1 = "好的，法蒂玛，在你说她失踪之前工作的收银员，你有什么消息吗？";

                    respuesta1x1 = "我不知道法蒂玛是谁";
                    respuesta1x2 = "不知道";

                    dialogo1x1 = "真的吗？哇，那么我很抱歉，你一定是新手，我以为你会知道一些......";
                    final1x1 = "小心小姐";

                    dialogo1x2 = "我明白了，她是个好女孩，我希望她没事，小心点";
                    final1x2 = "小心小姐";

                    //Dialogo 2
                    dialogo2 = "真的吗？太可惜了，她是个好女孩，我希望她不要出事";

                    respuesta2x1 = "法蒂玛是谁？";
                    respuesta2x2 = "我也是";

                    dialogo2x1 = "你真的不知道吗？她是之前在你位置上工作的收银员，她失踪了，从那以后就再也没有她的消息，希望她没事";
                    final2x1 = "法蒂玛会发生什么......";

                    dialogo2x2 = "你小心点，小姐，你很有魅力，我们不希望你出事";
                    final2x2 = "法蒂玛会发生什么......";
                    break;
                
                // Closing lines here are matched by ending: 1x1 and 1x2 share one, and 2x1 and 2x2
                // share another.
                case 8://Japones
                    //Introduccion 
                    introduccion = "お嬢様、お元気ですか? スーパーで働いていますか? ファティマはいかがですか?";
                    respuesta1 = "ファティマ?";
                    respuesta2 = "わからない";

                    //Dialogos 1
                    dialogo1 = "承知しました。ファティマ、あなたの前で働いていたレジ係が、彼女が行方不明になったと言いましたが、何か知らせはありますか?";

                    respuesta1x1 = "ファティマが誰かわかりません";
                    respuesta1x2 = "わかりません";

                    dialogo1x1 = "そうですか?それでは申し訳ありません。あなたはとても新しい人に違いありません。何か知っていると思っていました...";
                    final1x1 = "お嬢さん気をつけて";

                    dialogo1x2 = "なるほど、彼女はいい子でした。大丈夫だといいのですが、気をつけてください";
                    final1x2 = "お嬢さん気をつけて";

                    //Dialogo 2
                    dialogo2 = "本当ですか? 残念ですが、彼女はいい子でした。彼女に悪いことが起こらないことを願っています";

                    respuesta2x1 = "ファティマとは誰?";
                    respuesta2x2 = "私も";

                    dialogo2x1 = "あなたは本当に知りませんか? 彼女は以前あなたのポジションで働いていたレジ係でした.";
                    final2x1 = "ファティマの場合はどうなるか...";

                    dialogo2x2 = "お嬢様、気をつけてください。あなたはとても魅力的です。私たちはあなたに何も起こらないようにしたくありません";
                    final2x2 = "ファティマの場合はどうなるか...";
                    break;
                
                // Unlike the other languages, the two branch 2 closing lines differ, so
                // finalDialogo depends on which ending is reached.
                case 9://Coreano
                    //Introduccion 
                    introduccion = "젊은 아가씨 잘 지내세요? 슈퍼마켓에서 일하세요? 파티마는 잘 지내세요?";
                    respuesta1 = "파티마?";
                    respuesta2 = "모르겠습니다";

                    //Dialogos 1
                    dialogo1 = "네, 전에 일하던 캐셔인 파티마가 사라졌다고 하더군요. 소식이 있나요?";

                    respuesta1x1 = "파티마가 누군지 모릅니다";
                    respuesta1x2 = "모르겠다";

                    dialogo1x1 = "정말요? 와우, 그렇다면 죄송합니다. 당신은 아주 새로운 사람이군요. 당신이 무언가를 알고 있을 것이라고 생각했습니다...";
                    final1x1 = "아가씨 조심하세요";

                    dialogo1x2 = "그래, 그녀는 좋은 여자였어. 그녀가 괜찮길 바래, 조심해";
                    final1x2 = "아가씨 조심하세요";

                    //Dialogo 2
                    dialogo2 = "정말요? 너무 안타깝네요. 그녀는 좋은 여자였어요. 그녀에게 나쁜 일이 일어나지 않기를 바랍니다.";

                    respuesta2x1 = "파티마는 누구입니까?";
                    respuesta2x2 = "나도";

                    dialogo2x1 = "정말 모르세요? 그녀는 이전에 당신의 위치에서 일했던 출납원이었습니다. 그녀는 사라졌고 그 이후로 그녀에게서 아무 소식도 듣지 못했습니다. 그녀가 괜찮기를 바랍니다.";
                    final2x1 = "파티마라면 어떻게 됐을까...";

                    dialogo2x2 = "젊은 아가씨 조심하세요. 당신은 매우 매력적입니다. 우리는 당신에게 아무 일도 일어나지 않기를 바랍니다.";
                    final2x2 = "파티마는 어떻게 되었을까요...";
                    break;
            }
        }
                #endregion



        /// <summary>
        /// Maps a line's length to the delay used for buttons and release: under 30 characters
        /// gives 2 seconds, 30 to 49 gives 3, 50 to 89 gives 4, and 90 or more gives 5.
        /// </summary>
        void SetCooldownTime(string texto)
        {
            // Length counts UTF-16 code units, not words, so the delay grows with character count.
            if(texto.Length < 30)
            {
                cooldownTime = 2.0f;
            }

            // The ranges meet without gaps or overlap, so exactly one branch assigns cooldownTime.
            // For example, a 45-character line gets 3 seconds.
            if(texto.Length > 29 && texto.Length < 50)
            {
                cooldownTime = 3.0f;
            }

            if(texto.Length > 49  && texto.Length < 90)
            {
                cooldownTime = 4.0f;
            }

            // 90 characters or more are capped at 5 seconds, so the longest endings wait no longer
            // than a 90-character line.
            if(texto.Length > 89)
            {
                cooldownTime = 5.0f;
            }
        }
    }
