/*
 * Drives one NPC's branching conversation: an introduction with two answers, a second round with
 * two answers per branch, and four possible closing lines, localised into ten languages.
 * Interaction reacts to the player's click and either starts the conversation or, once it has
 * ended, repeats the chosen closing line. StartInteraction puts the player into an interacting
 * state, turns both characters toward each other and hands off to Introduccion. Each step shows a
 * line, waits a cooldown derived from its length and then enables the decision buttons, whose
 * callbacks are the next step methods. The leaf steps schedule Liberar, which returns control to
 * the player, undoes the NPC's turn, animation and head IK, and re-allows interaction after two
 * seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using RootMotion.FinalIK;

public class NPC2Dials49 : MonoBehaviour
{
    // Variables for the new interact feature 12-Dec-2021:
    public LangController lang;
    /// <summary>
    /// Shared player object: its ray sets the crosshair state, GirarCuerpo and GirarCamara turn the
    /// player, Interactuando, move and mouse are restored in Liberar, and cabezaTalvator is the
    /// head IK target.
    /// </summary>
    public MasterPlayer master;
    /// <summary>
    /// Read from this object in Start; GirarCabeza and LiberarCabeza ramp its solver weight, so it
    /// must be present whenever animarCabeza is set.
    /// </summary>
    private LookAtIK lookik;
    /// <summary>
    /// Fetched in Start; StartInteraction reads the current clip from it and HablarAnimacion drives
    /// its Talk integer.
    /// </summary>
    private Animator anim;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public InputManager input;
    /// <summary>
    /// Gate for Interaction: cleared by StartInteraction for the whole conversation and set again
    /// by PuedeInteractuar two seconds after Liberar.
    /// </summary>
    public bool puedeInteractuar = false;
    /// <summary>
    /// Set by whichever leaf step the player reaches; from then on a click only repeats
    /// finalDialogo, so the branching conversation runs once per object.
    /// </summary>
    public bool interaccionFinalizada = false;
    /// <summary>
    /// Enables the body turn, the Talk gestures and the rotation and animation restore in Liberar.
    /// </summary>
    public bool animarCuerpo = false;
    /// <summary>
    /// Enables the LookAtIK head turn toward the player and its later release.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged to every NewDialog call along with each line.
    /// </summary>
    public string HEXColor;
    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;
    /// <summary>
    /// Seconds the current line stays before buttons appear or Liberar runs; SetCooldownTime sets
    /// it just before each use.
    /// </summary>
    float cooldownTime;

    // Declaracion de nuevos dialogos 20-12-2021:
    string introduccion;
    /// <summary>
    /// The respuesta fields are button labels, the dialogo fields the NPC's reply to a choice, and
    /// the final fields the line repeated after the conversation; x1 and x2 mark the first and
    /// second option of a round. All stay null until GenerateText runs from Introduccion.
    /// </summary>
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
    /// <summary>
    /// StartInteraction and the coroutines use these cached references, so Start must have run
    /// before the first interaction.
    /// </summary>
    private void Start()
    {
        // 20-12-2021: Definir lookik, solo en la version 2 de los dialogos.
        lookik = gameObject.GetComponent<LookAtIK>();

        // 20-12-2021: Definir animador.
        anim = this.gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Each call sets the crosshair from puedeInteractuar and acts on a click: before the
    /// conversation ends a click starts it, afterwards a click only shows finalDialogo again.
    /// </summary>
    public void Interaction() // 12-Dec-2021
    {
        if (puedeInteractuar) // Si en puedeInteractuar esta en true.
        {
            if (!interaccionFinalizada) // Si la conversacion no ha acabado
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce) // Si presiona una tecla.
                {
                    StartInteraction();
                }
            }
            else
            {
                master.ray.CrosshairRojo();
                if (input.clickOnce) // Si presiona una tecla.
                {
                    // No decisions, cooldown or animation are set up here, so every click just
                    // shows the stored closing line again.
                    dialogScript.NewDialog(finalDialogo, HEXColor);
                }
            }
        }
        else // If not.
        {
            // During the conversation puedeInteractuar is false, so the crosshair stays in its
            // non-interacting state until PuedeInteractuar runs.
            master.ray.NoInteraccion();
        }
    }

    /// <summary>
    /// Order matters: the rotation and clip are captured before GirarCuerpo and Play change them,
    /// so Liberar can restore them.
    /// </summary>
    public void StartInteraction() // 12-Dec-2021
    {
        // Tells the master a conversation is running; Liberar clears it.
        master.Interactuando = true;
        // The cursor is freed so the decision buttons can be clicked; Liberar hides and locks it
        // again.
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Both player turns aim at this spine bone; Transform.Find returns null if that path is
        // not in this hierarchy.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        master.GirarCuerpo(direccion, 2.0f);
        master.GirarCamara(direccion, 2.0f);

        originalRotation = this.gameObject.transform.rotation;

        // Base layer only; the array is empty if that layer plays no clip, and indexing it then
        // throws. Liberar passes this clip name to Animator.Play, which looks up a state by name,
        // so the restore works when the state shares the clip's name.
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = clipInfo[0].clip.name;

        if(animarCuerpo)
        {
            // Turns the NPC toward the player's position at speed 2, which takes about half a
            // second.
            StartCoroutine(GirarCuerpo(this.master.gameObject.transform, 2.0f));
            anim.Play("Idle1"); // Por el momento, ningun npc tiene un estado "Idle1" del IK, aun asi los npc se quedaran quietos.
        }
        if(animarCabeza)
        {
            // Ramps the head IK weight toward 1 over about half a second, aimed at the player's
            // head transform.
            StartCoroutine(GirarCabeza(this.master.cabezaTalvator, 2.0f));
        }

        // Blocks restarting the conversation until PuedeInteractuar runs after Liberar.
        puedeInteractuar = false;

        Introduccion();
    }

    /// <summary>
    /// First step; texts are generated here, so a language change takes effect at the start of a
    /// conversation, not partway through it.
    /// </summary>
    public void Introduccion()
    {
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);
        // Must run before the Invoke below, which reads cooldownTime.
        SetCooldownTime(introduccion);
        // The first label is wired to Dialogo1 and the second to Dialogo2; the methods are passed
        // as callbacks and run when the player picks one.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
        // Buttons stay disabled while the line is shown; Invoke then runs ActivarBotones by name
        // on the decisiones component after cooldownTime seconds, for example 3 seconds for a
        // 45-character line.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime); // Esperar hasta que termine el dialogo para que se puedan colocar los botones
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Second-round step for the first answer; same pattern as Introduccion, offering Dialogo1x1
    /// and Dialogo1x2.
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
    /// Leaf step: there are no further decisions, so the buttons are cleared and Liberar is
    /// scheduled after the line's cooldown, leaving the line on screen before control returns.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);
        SetCooldownTime(dialogo1x1);
        decisiones.Limpiar();
        // Liberar is called by name, so renaming that method means changing this string as well.
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        // Stored so Interaction can repeat this closing line on later clicks.
        finalDialogo = final1x1; // El ultimo dialogo al terminar el dialogo.
        interaccionFinalizada = true; // La conversacion ha acabado.
    }

    /// <summary>
    /// Leaf for the second answer of the first branch; it matches Dialogo1x1 apart from its texts.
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
        finalDialogo = final1x2; // El ultimo dialogo al terminar el dialogo.
        interaccionFinalizada = true; // La conversacion ha acabado.
    }

    /// <summary>
    /// Second-round step for the second answer, offering Dialogo2x1 and Dialogo2x2.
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
    /// Leaf for the first answer of the second branch; it ends the conversation with final2x1.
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
        finalDialogo = final2x1; // El ultimo dialogo al terminar el dialogo.
        interaccionFinalizada = true; // La conversacion ha acabado.
    }

    /// <summary>
    /// Leaf for the second answer of the second branch; it ends the conversation with final2x2.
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
        finalDialogo = final2x2; // El ultimo dialogo al terminar el dialogo.
        interaccionFinalizada = true; // La conversacion ha acabado.
    }

    /// <summary>
    /// Undoes what StartInteraction set up: clears Interactuando, hides and locks the cursor, and
    /// re-enables player movement and camera.
    /// </summary>
    public void Liberar()
    {
        master.Interactuando = false;
        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;
        master.move.canMove = true;
        master.mouse.CamActive = true;
        if (animarCuerpo)
        {
            // The body rotation eases back over about two seconds while the saved clip starts
            // playing at once.
            StartCoroutine(RegresarRotacion(originalRotation));
            anim.Play(originalAnimation);
        }
        if (animarCabeza)
        {
            // Lowers the head IK weight to about zero so the head returns to its animated pose.
            StartCoroutine(LiberarCabeza());
        }
        // Interaction stays blocked for two more seconds; once re-enabled, interaccionFinalizada
        // is already true, so a click shows finalDialogo instead of restarting.
        Invoke("PuedeInteractuar", 2.0f);
    }

    /// <summary>
    /// Called only by name through Invoke from Liberar.
    /// </summary>
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Plays one random talking gesture per dialogue line; every step calls it only when
    /// animarCuerpo is set.
    /// </summary>
    public void HablarAnimacion()
    {
        // Random.Range with ints excludes the upper bound, so random is 1 to 6 and every case below
        // is reachable. Each case sets the Talk parameter and resets it to 0 after 1.5 s.
        int random = Random.Range(1, 7);

        switch (random)
        {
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

    /// <summary>
    /// Called by name through Invoke 1.5 s after each gesture; it clears the Talk parameter.
    /// </summary>
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    // Coroutina del IK 15-12-2021
    // Liberar cabeza del IK hasta que su weight sea 0.
    private IEnumerator LiberarCabeza() // 16/12/2021
    {
        // Subtracts 2 per second, so a full weight of 1 reaches the stop threshold in about half a
        // second; the last step can take it slightly below zero because the value is not clamped.
        while (this.lookik.solver.IKPositionWeight > 0.0001f)
        {
            this.lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    // Girar el cuerpo al interactuar con el NPC
    private IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        // i runs from 0 toward 1 at tiempo per second, so with tiempo 2 the loop lasts about 0.5
        // s.
        float i = 0;

        // The Frente child's position is read once, so the sweep starts from where the NPC faced
        // when the call began; a missing Frente child makes Find return null and this line throw.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;
        // The player's position is flattened to the NPC's own height before it is used as the end
        // point.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);

        while (i < 0.9999f)
        {
            // Looking at a point slid from frente toward the player turns the NPC gradually
            // instead of snapping; the loop stops once i passes 0.9999, so the last look is at a
            // point just short of the player.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    // Girar la cabeza al interactuar (se usa en una version de interaccion)
    private IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;

        // The target is set before the weight ramps up, so the head eases from its animated pose
        // toward the player's head.
        lookik.solver.target = direccion;

        while (i < 0.9999f)
        {
            // Weight follows i directly; with tiempo 2, a 0.02 s frame adds 0.04.
            this.lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    // Liberar la rotacion del cuerpo
    private IEnumerator RegresarRotacion( Quaternion rot)
    {
        // i grows at 0.5 per second, so the restore lasts about two seconds.
        float i = 0;
 
        while (i < 0.9999f)
        {
            // Lerp starts from the current rotation each frame, so the turn slows as it nears rot;
            // by the time i nears 1 the rotation is essentially rot.
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }

    // Generacion de dialogos segun el idioma seleccionado
    void GenerateText()
    {
        // LangIndex 0 to 9 selects one of ten languages; any other value assigns nothing and
        // leaves the fields as they were, null if no case has ever run.
        switch (this.lang.LangIndex)
        {
            case 0: // Spanish
                introduccion = "Mi amigo y yo estamos hablando sobre el impeachment del alcalde por corrupcion, ¿Que opinas de eso?";
                respuesta1 = "Hay que castigar a los corruptos";
                respuesta2 = "Es sospechoso";
                dialogo1 = "Por supuesto, tienes toda la razon, pero segun lo que hemos hablado puede que el alcalde haya cometido mas crimenes ademas de la corrupcion";
                respuesta1x1 = "¿Que crimenes?";
                dialogo1x1 = "Tal vez haya estado involucrado en crimen organizado, algunos de los abogados que llevaron a cabo la demanda se retiraron rapidamente, y uno de ellos fue encontrado muerto, ojala hubiera mas informacion";
                final1x1 = "En que habra estado metido ese hijo de puta...";
                respuesta1x2 = "Lo importante es luchar contra la corrupcion";
                dialogo1x2 = "Claro, aunque hay que hacer justicia por todos los crimenes que pudo haber cometido, no lo olvides...";
                final1x2 = "En que habra estado metido ese hijo de puta...";
                dialogo2 = "Eso estabamos hablando, algunos de los abogados que llevaron a cabo la demanda se retiraron rapidamente, y uno de ellos fue encontrado muerto, ojala hubiera mas informacion";
                respuesta2x1 = "¿El alcalde estara relacionado?";
                dialogo2x1 = "O esta relacionado, o tiene una suerte sobrehumana, nosotros pensamos que esta relacionado... Quien sabe, hasta puede que haya estado relacionado con los secuestros";
                final2x1 = "En que habra estado metido ese hijo de puta...";
                respuesta2x2 = "No hay que ser conspiranoicos";
                dialogo2x2 = "Oye ¿de que lado estas? Todo apunta a que el alcalde estaba metido en algo grave, pero pareciera que lo defiendes...";
                final2x2 = "En que habra estado metido ese hijo de puta...";
                break;
            case 1: // English
                introduccion = "My friend and I are talking about the impeachment of the mayor for corruption, what do you think about that?";
                respuesta1 = "The corrupt must be punished";
                respuesta2 = "It's suspicious";
                dialogo1 = "Of course, you are absolutely right, but according to what we have discussed, the mayor may have committed more crimes besides corruption";
                respuesta1x1 = "What crimes are you?";
                dialogo1x1 = "Maybe he was involved in organized crime, some of the lawyers who carried out the lawsuit quickly withdrew, and one of them was found dead, I wish there was more information";
                final1x1 = "What would that son of a bitch have been up to...";
                respuesta1x2 = "The important thing is to fight against corruption";
                dialogo1x2 = "Of course, although justice must be done for all the crimes he could have committed, don't forget it...";
                final1x2 = "What would that son of a bitch have been up to...";
                dialogo2 = "That's what we were talking about, some of the lawyers who carried out the lawsuit quickly withdrew, and one of them was found dead, I wish there was more information";
                respuesta2x1 = "Will the mayor be related?";
                dialogo2x1 = "Either he is related, or he has superhuman luck, we think he is related... Who knows, he may even have been related to the kidnappings";
                final2x1 = "What would that son of a bitch have been up to...";
                respuesta2x2 = "There is no need to be conspiracy theorists";
                dialogo2x2 = "Hey, which side are you on? Everything points to the mayor being involved in something serious, but it seems you're defending him...";
                final2x2 = "What would that son of a bitch have been up to...";
                break;
            case 2: // Portuguese
                introduccion = "Meu amigo e eu estamos conversando sobre o impeachment do prefeito por corrupção, o que você acha disso?";
                respuesta1 = "Os corruptos devem ser punidos";
                respuesta2 = "É suspeito";
                dialogo1 = "Claro, você tem toda razão, mas pelo que discutimos, o prefeito pode ter cometido mais crimes além de corrupção";
                respuesta1x1 = "Que crimes são vocês?";
                dialogo1x1 = "Talvez ele estivesse envolvido com o crime organizado, alguns dos advogados que conduziram o processo desistiram rapidamente, e um deles foi encontrado morto, gostaria de mais informações";
                final1x1 = "O que aquele filho da puta teria feito...";
                respuesta1x2 = "O importante é lutar contra a corrupção";
                dialogo1x2 = "Claro, embora deva ser feita justiça por todos os crimes que ele possa ter cometido, não se esqueça...";
                final1x2 = "O que aquele filho da puta teria feito...";
                dialogo2 = "É disso que falávamos, alguns dos advogados que moveram o processo desistiram rapidamente, e um deles foi encontrado morto, gostaria de mais informações";
                respuesta2x1 = "O prefeito é parente?";
                dialogo2x1 = "Ou tem relação, ou ele tem sorte sobre-humana, achamos que tem relação... Quem sabe pode até ter relação com os sequestros";
                final2x1 = "O que aquele filho da puta teria feito...";
                respuesta2x2 = "Não há necessidade de ser teóricos da conspiração";
                dialogo2x2 = "Ei, de que lado você está? Tudo indica que o prefeito está envolvido em algo sério, mas parece que você está defendendo ele...";
                final2x2 = "O que aquele filho da puta teria feito...";
                break;
            case 3: // Italian
                introduccion = "Io e il mio amico stiamo parlando dell'impeachment del sindaco per corruzione, cosa ne pensi?";
                respuesta1 = "Il corrotto deve essere punito";
                respuesta2 = "È sospetto";
                dialogo1 = "Certo, hai perfettamente ragione, ma secondo quanto abbiamo discusso, il sindaco potrebbe aver commesso altri reati oltre alla corruzione";
                respuesta1x1 = "Che crimini sei?";
                dialogo1x1 = "Forse era coinvolto nella criminalità organizzata, alcuni degli avvocati che hanno portato avanti la causa si sono rapidamente ritirati, e uno di loro è stato trovato morto, vorrei che ci fossero più informazioni";
                final1x1 = "Cosa avrebbe combinato quel figlio di puttana...";
                respuesta1x2 = "L'importante è lottare contro la corruzione";
                dialogo1x2 = "Certo, anche se giustizia deve essere fatta per tutti i crimini che avrebbe potuto commettere, non dimenticarlo...";
                final1x2 = "Cosa avrebbe combinato quel figlio di puttana...";
                dialogo2 = "Ecco di cosa si parlava, alcuni degli avvocati che hanno portato avanti la causa si sono rapidamente ritirati, e uno di loro è stato trovato morto, vorrei che ci fossero più informazioni";
                respuesta2x1 = "Il sindaco sarà imparentato?";
                dialogo2x1 = "O è imparentato, o ha una fortuna sovrumana, pensiamo che sia imparentato... Chissà, potrebbe essere anche imparentato con i rapimenti";
                final2x1 = "Cosa avrebbe combinato quel figlio di puttana...";
                respuesta2x2 = "Non c'è bisogno di essere complottisti";
                dialogo2x2 = "Ehi, da che parte stai? Tutto fa pensare che il sindaco sia coinvolto in qualcosa di grave, ma sembra che tu lo stia difendendo...";
                final2x2 = "Cosa avrebbe combinato quel figlio di puttana...";
                break;
            case 4: // French
                introduccion = "Mon ami et moi parlons de la destitution du maire pour corruption, qu'en pensez-vous\u00A0?";
                respuesta1 = "Le corrompu doit être puni";
                respuesta2 = "C'est suspect";
                dialogo1 = "Bien sûr, vous avez tout à fait raison, mais d'après ce dont nous avons discuté, le maire a peut-être commis plus de délits que la corruption";
                respuesta1x1 = "Quels crimes êtes-vous ?";
                dialogo1x1 = "Peut-être qu'il était impliqué dans le crime organisé, certains des avocats qui ont mené le procès se sont rapidement retirés, et l'un d'eux a été retrouvé mort, j'aurais aimé avoir plus d'informations";
                final1x1 = "Qu'est-ce que ce fils de pute aurait fait...";
                respuesta1x2 = "L'important est de lutter contre la corruption";
                dialogo1x2 = "Bien sûr, bien que justice doive être rendue pour tous les crimes qu'il a pu commettre, ne l'oubliez pas...";
                final1x2 = "Qu'est-ce que ce fils de pute aurait fait...";
                dialogo2 = "C'est de cela dont nous parlions, certains des avocats qui ont mené l'action en justice se sont rapidement retirés, et l'un d'eux a été retrouvé mort, j'aurais aimé qu'il y ait plus d'informations";
                respuesta2x1 = "Le maire sera-t-il apparenté\u00A0?";
                dialogo2x1 = "Soit il est apparenté, soit il a une chance surhumaine, on pense qu'il est apparenté... Qui sait, il a peut-être même été apparenté aux enlèvements";
                final2x1 = "Qu'est-ce que ce fils de pute aurait fait...";
                respuesta2x2 = "Il n'est pas nécessaire d'être des théoriciens du complot";
                dialogo2x2 = "Hé, de quel côté êtes-vous\u00A0? Tout indique que le maire est impliqué dans quelque chose de grave, mais il semble que vous le défendiez...";
                final2x2 = "Qu'est-ce que ce fils de pute aurait fait...";
                break;
            case 5: // German
                introduccion = "Mein Freund und ich sprechen über die Amtsenthebung des Bürgermeisters wegen Korruption, was halten Sie davon?";
                respuesta1 = "Die Korrupten müssen bestraft werden";
                respuesta2 = "Es ist verdächtig";
                dialogo1 = "Natürlich haben Sie absolut Recht, aber nach dem, was wir besprochen haben, hat der Bürgermeister neben Korruption möglicherweise noch mehr Verbrechen begangen";
                respuesta1x1 = "Welche Verbrechen sind Sie?";
                dialogo1x1 = "Vielleicht war er in organisierte Kriminalität verwickelt, einige der Anwälte, die die Klage geführt haben, zogen sich schnell zurück, und einer von ihnen wurde tot aufgefunden, ich wünschte, es gäbe mehr Informationen";
                final1x1 = "Was hätte dieser Hurensohn vorgehabt...";
                respuesta1x2 = "Das Wichtigste ist, gegen Korruption zu kämpfen";
                dialogo1x2 = "Natürlich, obwohl alle Verbrechen, die er begangen haben könnte, gerechtfertigt werden müssen, vergiss es nicht...";
                final1x2 = "Was hätte dieser Hurensohn vorgehabt...";
                dialogo2 = "Darüber haben wir gesprochen, einige der Anwälte, die die Klage geführt haben, haben sich schnell zurückgezogen, und einer von ihnen wurde tot aufgefunden, ich wünschte, es gäbe mehr Informationen";
                respuesta2x1 = "Wird der Bürgermeister verwandt sein?";
                dialogo2x1 = "Entweder ist er verwandt oder er hat übermenschliches Glück, wir glauben, dass er verwandt ist... Wer weiß, vielleicht war er sogar mit den Entführungen verwandt";
                final2x1 = "Was hätte dieser Hurensohn vorgehabt...";
                respuesta2x2 = "Man muss keine Verschwörungstheoretiker sein";
                dialogo2x2 = "Hey, auf welcher Seite stehst du? Alles deutet darauf hin, dass der Bürgermeister in etwas Ernstes verwickelt ist, aber anscheinend verteidigst du ihn...";
                final2x2 = "Was hätte dieser Hurensohn vorgehabt...";
                break;
            case 6: // Russian
                introduccion = "Мы с другом говорим об импичменте мэра за коррупцию, что вы об этом думаете?";
                respuesta1 = "Коррумпированные должны быть наказаны";
                respuesta2 = "Это подозрительно";
                dialogo1 = "Конечно, вы абсолютно правы, но судя по тому, что мы обсудили, мэр мог совершить больше преступлений, чем коррупция";
                respuesta1x1 = "Какие преступления вы совершаете?";
                dialogo1x1 = "Возможно, он был замешан в организованной преступности, некоторые из адвокатов, которые вели иск, быстро самоустранились, а один из них был найден мертвым, хотелось бы больше информации";
                final1x1 = "Что задумал этот сукин сын...";
                respuesta1x2 = "Важно бороться с коррупцией";
                dialogo1x2 = "Конечно, хотя за все преступления, которые он мог совершить, должна восторжествовать справедливость, не забывайте об этом...";
                final1x2 = "Что задумал этот сукин сын...";
                dialogo2 = "Вот о чем мы говорили, некоторые из адвокатов, которые вели иск, быстро самоустранились, а один из них был найден мертвым, хотелось бы больше информации";
                respuesta2x1 = "Будет ли мэр связан?";
                dialogo2x1 = "Либо он родственник, либо у него сверхчеловеческая удача, мы думаем, что он родственник... Кто знает, возможно, он даже был связан с похищениями";
                final2x1 = "Что задумал этот сукин сын...";
                respuesta2x2 = "Не нужно быть конспирологами";
                dialogo2x2 = "Эй, а ты на чьей стороне? Все указывает на то, что мэр замешан в чем-то серьезном, но, похоже, ты его защищаешь...";
                final2x2 = "Что задумал этот сукин сын...";
                break;
            case 7: // Chinese
                introduccion = "我和我的朋友正在谈论弹劾市长腐败问题，你怎么看？";
                respuesta1 = "腐败者必须受到惩罚";
                respuesta2 = "这很可疑";
                dialogo1 = "当然，你是绝对正确的，但根据我们所讨论的，市长可能除了腐败之外还犯下了更多的罪行";
                respuesta1x1 = "你犯了什么罪？";
                dialogo1x1 = "也许他卷入了有组织的犯罪活动，一些执行诉讼的律师迅速退出，其中一名被发现死亡，希望有更多信息";
                final1x1 = "那个狗娘养的要干什么......";
                respuesta1x2 = "重要的是打击腐败";
                dialogo1x2 = "当然，尽管必须为他可能犯下的所有罪行伸张正义，但别忘了......";
                final1x2 = "那个狗娘养的要干什么......";
                dialogo2 = "这就是我们所说的，一些执行诉讼的律师迅速退出，其中一名被发现死亡，我希望有更多信息";
                respuesta2x1 = "市长有关系吗？";
                dialogo2x1 = "要么他有亲戚关系，要么他有超人的运气，我们认为他有亲戚关系……谁知道，他甚至可能与绑架案有关";
                final2x1 = "那个狗娘养的要干什么......";
                respuesta2x2 = "没有必要成为阴谋论者";
                dialogo2x2 = "嘿，你站在哪一边？一切都表明市长卷入了一些严重的事情，但你似乎在为他辩护......";
                final2x2 = "那个狗娘养的要干什么......";
                break;
            case 8: // Japanese
                introduccion = "私の友人と私は、市長の汚職に対する弾劾について話しているのですが、それについてどう思いますか?";
                respuesta1 = "腐敗した者は処罰されなければならない";
                respuesta2 = "疑わしい";
                dialogo1 = "もちろん、あなたの言うことは完全に正しいですが、私たちが議論したことによると、市長は汚職以外にも多くの犯罪を犯した可能性があります";
                respuesta1x1 = "あなたは何の罪ですか?";
                dialogo1x1 = "彼は組織犯罪に関与していた可能性があり、訴訟を行った弁護士の何人かはすぐに撤退し、そのうちの 1 人が死亡しているのが発見されました。もっと情報があればいいのにと思います";
                final1x1 = "あのクソ野郎は一体何をしていたのだろう...";
                respuesta1x2 = "重要なことは腐敗と戦うことです";
                dialogo1x2 = "もちろん、彼が犯した可能性のあるすべての犯罪に対して正義が行われなければなりませんが、それを忘れないでください...";
                final1x2 = "あのクソ野郎は一体何をしていたのだろう...";
                dialogo2 = "それは私たちが話していたことです。訴訟を行った弁護士の何人かはすぐに撤退し、そのうちの 1 人が死亡しているのが発見されました。もっと情報があればいいのにと思います";
                respuesta2x1 = "市長は関係者ですか?";
                dialogo2x1 = "彼は親戚であるか、超人的な幸運を持っているかのいずれかで、私たちは彼が関係していると考えています...誰が知っているか、彼は誘拐に関係していたかもしれません";
                final2x1 = "あのクソ野郎は一体何をしていたのだろう...";
                respuesta2x2 = "陰謀論者である必要はありません";
                dialogo2x2 = "ねえ、あなたはどちらの側にいますか? すべては市長が重大な問題に関与していることを示していますが、あなたは市長を擁護しているようです...";
                final2x2 = "あのクソ野郎は一体何をしていたのだろう...";
                break;
            case 9: // Korean
                introduccion = "내 친구와 나는 부패에 대한 시장의 탄핵에 대해 이야기하고 있습니다. 그것에 대해 어떻게 생각하십니까?";
                respuesta1 = "부패한 자는 처벌받아야 합니다";
                respuesta2 = "의심스럽습니다";
                dialogo1 = "물론 당신 말이 절대적으로 옳지만 우리가 논의한 바에 따르면 시장은 부패 외에 더 많은 범죄를 저질렀을 수 있습니다.";
                respuesta1x1 = "당신은 무슨 죄를 지었습니까?";
                dialogo1x1 = "조직범죄에 연루되었을 가능성이 있고, 소송을 진행한 변호사 중 일부가 급히 철수했고, 그 중 한 명이 숨진 채 발견되었습니다. 더 많은 정보가 있었으면 좋겠습니다.";
                final1x1 = "그 개새끼가 무슨 짓을 한거야...";
                respuesta1x2 = "중요한 것은 부정부패에 맞서 싸우는 것";
                dialogo1x2 = "물론 그가 저지를 수 있는 모든 범죄에 대해 정의가 내려져야 하지만 잊지 마세요...";
                final1x2 = "그 개자식이 무슨 짓을 한 거지...";
                dialogo2 = "저희가 얘기한 내용입니다. 소송을 진행한 변호사 중 일부가 신속하게 철수했고, 그 중 한 명이 숨진 채 발견되었습니다. 자세한 정보가 있었으면 합니다.";
                respuesta2x1 = "시장과 관련이 있습니까?";
                dialogo2x1 = "그는 관련이 있거나 초인적인 운이 있습니다. 우리는 그가 관련이 있다고 생각합니다... 그가 납치 사건과 관련이 있을지도 모릅니다.";
                final2x1 = "그 개새끼가 대체 무슨 일을...";
                respuesta2x2 = "음모론자가 될 필요가 없습니다";
                dialogo2x2 = "이봐, 당신은 어느 편입니까? 모든 것이 시장이 심각한 일에 연루되어 있음을 지적하지만 당신은 그를 변호하는 것 같습니다...";
                final2x2 = "그 개새끼가 무슨 짓을 한거야...";
                break;
        }

    }

    /// <summary>
    /// Maps string.Length to seconds: under 30 gives 2, 30 to 49 gives 3, 50 to 89 gives 4 and 90
    /// or more gives 5, and since the bands are contiguous every length sets a value. For example,
    /// a 40-character line lands in the second band and gets 3 seconds. Length counts UTF-16 units,
    /// so the same sentence can fall in a lower band in Chinese or Japanese than in Spanish.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        if (texto.Length < 30)
        {
            cooldownTime = 2.0f;
        }
        else if (texto.Length > 29 && texto.Length < 50)
        {
            cooldownTime = 3.0f;
        }
        else if (texto.Length > 49 && texto.Length < 90)
        {
            cooldownTime = 4.0f;
        }
        else if (texto.Length > 89)
        {
            cooldownTime = 5.0f;
        }
    }
}
