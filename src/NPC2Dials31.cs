/*
 * Runs a two-level branching conversation with one NPC and then hands control back to the player.
 * Interaction reads the click flag and calls StartInteraction, which turns player and NPC toward
 * each other and captures the NPC's rotation and clip. Introduccion then fills every localized
 * string and offers two answers, each bound to Dialogo1 or Dialogo2, which offer two more answers
 * bound to the four closing methods. A closing method stores a line to repeat later and schedules
 * Liberar after a delay that depends on text length. Liberar restores cursor, movement, rotation,
 * animation and head IK, and re-enables interaction two seconds later.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using System;
using RootMotion.FinalIK;

public class NPC2Dials31 : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex picks the language block that GenerateText writes; only indexes 0 to 9 have a
    /// case, and any other value leaves the dialogue strings as they were.
    /// </summary>
    public LangController lang;

    /// <summary>
    /// Player object that supplies the crosshair ray, the Interactuando flag, the turn helpers,
    /// movement and mouse components and the head transform the NPC's head IK aims at.
    /// </summary>
    public MasterPlayer master;

    /// <summary>
    /// Only clickOnce is read, and only inside Interaction, so a click starts or replays dialogue
    /// only while Interaction is being called.
    /// </summary>
    public InputManager input;

    /// <summary>
    /// Every line the NPC says goes through NewDialog together with HEXColor.
    /// </summary>
    public DialogoScript dialogScript;

    /// <summary>
    /// Answer buttons: Nuevas2Decisiones binds two callbacks with their labels, DeshabilitarBotones
    /// blocks them, ActivarBotones is invoked by name after the cooldown, and Limpiar is called
    /// when a branch ends.
    /// </summary>
    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Looked up in Start; GirarCabeza raises its weight toward 1 and LiberarCabeza lowers it back
    /// toward 0.
    /// </summary>
    LookAtIK lookik;

    /// <summary>
    /// Looked up in Start; layer 0 supplies the clip saved on start, and the integer parameter
    /// "Talk" drives the talking gestures.
    /// </summary>
    Animator anim;

    /// <summary>
    /// Gate for starting a conversation: StartInteraction clears it, and PuedeInteractuar sets it
    /// again two seconds after Liberar; while it is false Interaction only shows the no-interaction
    /// crosshair.
    /// </summary>
    public bool puedeInteractuar;
    /// <summary>
    /// Set by each of the four closing methods; once true, clicks show finalDialogo instead of
    /// restarting the conversation.
    /// </summary>
    public bool interaccionFinalizada;
    /// <summary>
    /// When true, the NPC turns its body, switches to "Idle1" and plays talking gestures; Liberar
    /// undoes the turn and restores the saved clip.
    /// </summary>
    public bool animarCuerpo;
    /// <summary>
    /// When true, LookAt IK aims the head at the player during the conversation and is faded out in
    /// Liberar.
    /// </summary>
    public bool animarCabeza;
    /// <summary>
    /// Passed unchanged to every NewDialog call.
    /// </summary>
    public string HEXColor;

    [HideInInspector]
    public Quaternion originalRotation;
    [HideInInspector]
    public string originalAnimation;
    [HideInInspector]
    public string finalDialogo;

    /// <summary>
    /// Written by SetCooldownTime just before each Invoke that reads it, so that call must stay
    /// ahead of the Invoke in every dialogue method.
    /// </summary>
    private float cooldownTime;

    /// <summary>
    /// Opening line; it is shown and timed by Introduccion right after GenerateText fills it.
    /// </summary>
    private string introduccion;

    /// <summary>
    /// The strings form a tree: respuestaN are the first-level button labels and dialogoN the reply
    /// to answer N; an "x" suffix adds the second-level choice, and finalNxM is the line repeated
    /// after that leaf.
    /// </summary>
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

    /// <summary>
    /// Both components must sit on this same GameObject, or every later use of lookik or anim
    /// fails.
    /// </summary>
    private void Start()
    {
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    /// <summary>
    /// Shows the red crosshair whenever interaction is allowed, then on a click either starts the
    /// full conversation or, once finished, only repeats the stored closing line.
    /// </summary>
    public void Interaction()
    {
        if(puedeInteractuar)
        {
            if(!interaccionFinalizada)
            {
                master.ray.CrosshairRojo();

                if(input.clickOnce)
                {
                    StartInteraction();
                }
            }

            else
            {
                master.ray.CrosshairRojo();

                if(input.clickOnce)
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

    /// <summary>
    /// Locks the player into the conversation: the player flag is set and the cursor freed for the
    /// buttons before anything else happens.
    /// </summary>
    public void StartInteraction()
    {
        master.Interactuando = true;

        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // The bone path must exist under this NPC; the found spine bone is the point the player's
        // body and camera turn toward over the given 2 seconds.
        Transform destination = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        master.GirarCuerpo(destination, 2f);
        master.GirarCamara(destination, 2f);

        // Saved before the body-turn coroutine starts, so it holds the pose from before the
        // conversation.
        originalRotation = gameObject.transform.rotation;

        // Requires layer 0 to be playing at least one clip, since element 0 is read directly.
        AnimatorClipInfo[] clips = anim.GetCurrentAnimatorClipInfo(0);

        originalAnimation = clips[0].clip.name;

        if(animarCuerpo)
        {
            // Speed 2 makes the turn loop take about half a second, since its counter rises 2 per
            // second toward 1.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));

            // Played after the original clip name was recorded, so Liberar can go back to it.
            anim.Play("Idle1");
        }

        if(animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }

        // Cleared here so that repeated calls to Interaction during the conversation cannot start
        // it a second time.
        puedeInteractuar = false;

        Introduccion();
    }

    /// <summary>
    /// First dialogue node, called once at conversation start.
    /// </summary>
    public void Introduccion()
    {
        // Strings are regenerated each time a conversation starts, so a language change applies
        // from the next conversation on, not in the middle of one.
        GenerateText();

        dialogScript.NewDialog(introduccion, HEXColor);

        SetCooldownTime(introduccion);

        // Chosen answers lead to the second-level nodes Dialogo1 and Dialogo2, which rebind the
        // same two buttons.
        UnityAction llamar1 = Dialogo1;
        UnityAction llamar2 = Dialogo2;

        decisiones.Nuevas2Decisiones(llamar1, llamar2, respuesta1, respuesta2);
        // Buttons stay disabled for cooldownTime seconds so the line can be read; for example a
        // 100-character line gives 5 seconds before ActivarBotones runs on the decisiones object.
        decisiones.DeshabilitarBotones();

        decisiones.Invoke("ActivarBotones", cooldownTime);

        if(animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Second-level node for the first answer; it rebinds the buttons to the two leaf methods of
    /// this branch and delays them by this line's length.
    /// </summary>
    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1, HEXColor);

        SetCooldownTime(dialogo1);

        UnityAction llamar1 = Dialogo1x1;
        UnityAction llamar2 = Dialogo1x2;

        decisiones.Nuevas2Decisiones(llamar1, llamar2, respuesta1x1, respuesta1x2);

        decisiones.DeshabilitarBotones();

        decisiones.Invoke("ActivarBotones", cooldownTime);

        if(animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf node: shows the reply, clears and disables the buttons, and schedules Liberar on this
    /// object after the cooldown, so control returns only after the player had time to read.
    /// </summary>
    public void Dialogo1x1()
    {
        dialogScript.NewDialog(dialogo1x1, HEXColor);

        SetCooldownTime(dialogo1x1);

        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);

        decisiones.DeshabilitarBotones();

        if(animarCuerpo)
        {
            HablarAnimacion();
        }

        // Marks the conversation done; from now on Interaction shows final1x1 on every click.
        finalDialogo = final1x1;
        interaccionFinalizada = true;
    }

    /// <summary>
    /// Leaf node with the same steps as Dialogo1x1, using the second answer's strings.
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
    /// Second-level node for the second answer, built the same way as Dialogo1 but bound to
    /// Dialogo2x1 and Dialogo2x2.
    /// </summary>
    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2, HEXColor);

        SetCooldownTime(dialogo2);

        UnityAction llamar1 = Dialogo2x1;
        UnityAction llamar2 = Dialogo2x2;

        decisiones.Nuevas2Decisiones(llamar1, llamar2, respuesta2x1, respuesta2x2);
        decisiones.DeshabilitarBotones();

        decisiones.Invoke("ActivarBotones", cooldownTime);

        if(animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    /// <summary>
    /// Leaf node for branch 2, first answer; same steps as the other three leaf methods.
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
    /// Leaf node for branch 2, second answer; stores final2x2 as the repeat line.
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
    /// Undoes StartInteraction: cursor locked and hidden again, player movement and camera turned
    /// back on, and the NPC's rotation, clip and head IK restored.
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
            // Runs about 2 seconds, because its counter grows 0.5 per second.
            StartCoroutine(RegresarRotacion(originalRotation));

            anim.Play(originalAnimation);
        }

        if(animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }

        // The 2-second delay keeps the click that ends things from immediately starting a new
        // conversation through Interaction.
        Invoke("PuedeInteractuar", 2f);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }

    /// <summary>
    /// Picks a random talking gesture for each spoken line and clears it 1.5 seconds later.
    /// </summary>
    public void HablarAnimacion()
    {
        int numero;

        // The integer overload excludes the upper bound, so the value is 1 to 6 and every case
        // below is reachable; all six do the same thing with their own value.
        numero = UnityEngine.Random.Range(1, 7);

        switch (numero)
        {
            case 1:
                // Each call schedules its own reset, so lines shown less than 1.5 s apart can have
                // an earlier reset clear a later gesture.
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
            break;

            case 2:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
            break;

            case 3:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
            break;

            case 4:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
            break;

            case 5:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
            break;

            case 6:
                anim.SetInteger("Talk", numero);
                Invoke("ResetAnimacion", 1.5f);
            break;
        }
    }

    /// <summary>
    /// 0 means no talking gesture.
    /// </summary>
    void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }

    /// <summary>
    /// Fades the head IK out at 2 weight units per second; from full weight that is about half a
    /// second, roughly 30 frames at 60 fps.
    /// </summary>
    private IEnumerator LiberarCabeza()
    {
        // Loop stops once the weight is at or below 0.0001; the last subtraction can take it
        // slightly under zero.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;

            yield return null;
        }
    }

    /// <summary>
    /// Turns the NPC toward a target by looking at a point moved from its "Frente" child toward the
    /// target; "Frente" is read once at the start.
    /// </summary>
    private IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        Vector3 frente = gameObject.transform.Find("Frente").position;

        // The target's height is replaced with the NPC's own, so LookAt only yaws and never tilts
        // the body up or down.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);

        float i = 0f;

        // The counter rises by tiempo per second, so with tiempo 2 the loop runs about 0.5 s; it
        // stops just short of 1, leaving the final aim point very close to the target.
        while(i < 0.9999f)
        {
            gameObject.transform.LookAt(Vector3.Lerp(frente, newdireccion, i));

            i += Time.deltaTime * tiempo;

            yield return null;
        }
    }

    /// <summary>
    /// Assigns the IK target first, then ramps the weight from 0 toward 1 at tiempo per second,
    /// about 0.5 s for 2.
    /// </summary>
    private IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0f;

        lookik.solver.target = direccion;

        while(i < 0.9999f)
        {
            lookik.solver.IKPositionWeight = i;

            i += Time.deltaTime * tiempo;

            yield return null;
        }
    }

    /// <summary>
    /// Each frame lerps from the current rotation, not the start, with a growing factor, so the
    /// turn speeds up near the end; at 0.5 per second the loop lasts about 2 seconds.
    /// </summary>
    private IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0f;
        while(i < 0.9999f)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, i);

            i += Time.deltaTime * 0.5f;

            yield return null;
        }
    }

    /// <summary>
    /// Fills all seventeen dialogue strings in the language selected by LangIndex; each of the ten
    /// cases assigns the same set, so switching cases never leaves a mix of languages.
    /// </summary>
    void GenerateText()
    {
        // Case values are the language indexes: 0 Spanish, 1 English, 2 Portuguese, 3 Italian, 4
        // French, 5 German, 6 Russian, 7 Chinese, 8 Japanese, 9 Korean.
        switch (lang.LangIndex)
        {
            //ESPAÑOL
            case 0:
            introduccion = "Mi amiga esta paranoica, dice que quiere dejar su trabajo por el problema de las desapariciones, ¿Que opinas?";
            respuesta1 = "Tiene buenas razones";
            respuesta2 = "Esta paranoica";
            dialogo1 = "¿Tu crees? Terminal 81 siempre ha sido algo peligroso, es cierto que ultimamente pasan cosas muy preocupantes, pero creo que es cuestion de tiempo para que atrapen al culpable";        
            respuesta1x1 = "Eres demasiado optimista";
            dialogo1x1 = "Ser optimista es algo bueno, creo que es la forma correcta de ver las cosas, vendran tiempos mejores para todo el pais";
            final1x1 = "Mira siempre el lado bueno de las cosas";
            respuesta1x2 = "Claro, tienes razon";
            dialogo1x2 = "Exactamente, ademas, con lo dificil que esta conseguir trabajo ahora con esta nueva crisis, es una pesima decision";
            final1x2 = "Seguire intentando convencer a mi amiga de no dejar su trabajo";
            dialogo2 = "Exactamente, ademas, con lo dificil que esta conseguir trabajo ahora con esta nueva crisis, es una pesima decision";
            respuesta2x1 = "Pero es preocupante los secuestros";
            dialogo2x1 = "Claro, tienes razon, pero es solo cuestion de tiempo hasta que atrapen al culpable, hasta ahora ha sido muy cuidadoso, pero no durara para siempre";
            final2x1 = "Mira siempre el lado bueno de las cosas";
            respuesta2x2 = "¿Tu no tienes miedo?";
            dialogo2x2 = "La verdad no, vivo muchos años aqui y puedo decirte que nunca te pasara nada si tienes precauciones, en todo Brasil hay crimen, solo tienes que tener cuidado";
            final2x2 = "En todo Brasil hay crimen";
            break;
            case 1:
            //ENGLISH
            introduccion = "My friend is paranoid, she says that she wants to quit her job because of the problem of disappearances, what do you think?";
            respuesta1 = "she has good reasons";
            respuesta2 = "she is paranoid";
            dialogo1 = "Do you think? Terminal 81 has always been something dangerous, it's true that very worrying things happen lately, but I think it's a matter of time before they catch the culprit";
            respuesta1x1 = "You are too optimistic";
            dialogo1x1 = "Being optimistic is a good thing, I think it is the correct way of seeing things, better times will come for the whole country";
            final1x1 = "Always look on the bright side of things";
            respuesta1x2 = "Sure, you're right";
            dialogo1x2 = "Exactly, also, with how difficult it is to get a job now with this new crisis, it's a bad decision";
            final1x2 = "I'll keep trying to convince my friend not to quit her job";
            dialogo2 = "Exactly, also, with how difficult it is to get a job right now with this new crisis, it's a terrible decision";
            respuesta2x1 = "But the kidnappings are worrisome";
            dialogo2x1 = "Sure, you're right, but it's only a matter of time until they catch the culprit, so far he's been very careful, but it won't last forever";
            final2x1 = "Always look on the bright side of things";
            respuesta2x2 = "Aren't you afraid?";
            dialogo2x2 = "Not really, I've lived here for many years and I can tell you that nothing will ever happen to you if you take precautions, there is crime all over Brazil, you just have to be careful";
            final2x2 = "In all of Brazil there is crime";
                break;
            case 2:
            //PORTUGUES
            introduccion = "Minha amiga está paranóica, diz que quer largar o emprego por causa do problema dos desaparecimentos, o que você acha?";
            respuesta1 = "Ele tem boas razões";
            respuesta2 = "Ela é paranóica";
            dialogo1 = "Você acha? Terminal 81 sempre foi algo perigoso, é verdade que coisas muito preocupantes acontecem ultimamente, mas acho que é uma questão de tempo até que peguem o culpado";
            respuesta1x1 = "Você é muito otimista";
            dialogo1x1 = "Ser otimista é bom, acho que é a forma correta de ver as coisas, tempos melhores virão para todo o país";
            final1x1 = "Sempre veja o lado bom das coisas";
            respuesta1x2 = "Claro, você está certo";
            dialogo1x2 = "Exatamente, também, com a dificuldade de conseguir um emprego agora com essa nova crise, é uma péssima decisão";
            final1x2 = "Vou continuar tentando convencer minha amiga a não largar o emprego";
            dialogo2 = "Exatamente, também, com a dificuldade de conseguir um emprego agora com essa nova crise, é uma decisão terrível";
            respuesta2x1 = "Mas os sequestros são preocupantes";
            dialogo2x1 = "Claro, você está certo, mas é só uma questão de tempo até pegarem o culpado, até agora ele tem sido muito cuidadoso, mas não vai durar para sempre";
            final2x1 = "Sempre veja o lado bom das coisas";
            respuesta2x2 = "Você não está com medo?";
            dialogo2x2 = "Na verdade não, eu moro aqui há muitos anos e posso te dizer que nada vai acontecer com você se você se precaver, há crime em todo o Brasil, é só ter cuidado";
            final2x2 = "Em todo o Brasil existe crime";
                break;
            case 3:
            //ITALIANO
            introduccion = "La mia amica è paranoica, dice che vuole lasciare il lavoro per il problema delle sparizioni, cosa ne pensi?";
            respuesta1 = "ha buone ragioni";
            respuesta2 = "lei è paranoica";
            dialogo1 = "Secondo voi? Il Terminal 81 è sempre stato qualcosa di pericoloso, è vero che ultimamente succedono cose molto preoccupanti, ma credo sia una questione di tempo prima che prendano il colpevole";
            respuesta1x1 = "Sei troppo ottimista";
            dialogo1x1 = "Essere ottimisti è una buona cosa, credo sia il modo corretto di vedere le cose, verranno tempi migliori per tutto il Paese";
            final1x1 = "Guarda sempre il lato positivo delle cose";
            respuesta1x2 = "Certo, hai ragione";
            dialogo1x2 = "Esatto, inoltre, con quanto sia difficile trovare un lavoro ora con questa nuova crisi, è una decisione sbagliata";
            final1x2 = "Continuerò a cercare di convincere la mia amica a non lasciare il lavoro";
            dialogo2 = "Esatto, inoltre, con quanto sia difficile trovare un lavoro in questo momento con questa nuova crisi, è una decisione terribile";
            respuesta2x1 = "Ma i sequestri sono preoccupanti";
            dialogo2x1 = "Certo, hai ragione, ma è solo questione di tempo prima che catturino il colpevole, finora è stato molto attento, ma non durerà per sempre";
            final2x1 = "Guarda sempre il lato positivo delle cose";
            respuesta2x2 = "Non hai paura?";
            dialogo2x2 = "Non proprio, vivo qui da tanti anni e posso dirti che se prendi precauzioni non ti succederà mai niente, c'è delinquenza in tutto il Brasile, devi solo stare attento";
            final2x2 = "In tutto il Brasile c'è criminalità";
                break;
            case 4:
            //FRANCES
            introduccion = "Mon amie est paranoïaque, elle dit qu'elle veut quitter son travail à cause du problème des disparitions, qu'en pensez-vous ?";
            respuesta1 = "elle a de bonnes raisons";
            respuesta2 = "elle est paranoïaque";
            dialogo1 = "Tu penses que le terminal 81 a toujours été quelque chose de dangereux, c'est vrai qu'il se passe des choses très inquiétantes ces derniers temps, mais je pense que c'est une question de temps avant qu'ils n'attrapent le coupable";
            respuesta1x1 = "Vous êtes trop optimiste";
            dialogo1x1 = "Être optimiste est une bonne chose, je pense que c'est la bonne façon de voir les choses, des temps meilleurs viendront pour tout le pays";
            final1x1 = "Regardez toujours le bon côté des choses";
            respuesta1x2 = "Bien sûr, vous avez raison";
            dialogo1x2 = "Exactement, aussi, avec la difficulté de trouver un emploi maintenant avec cette nouvelle crise, c'est une mauvaise décision";
            final1x2 = "Je vais continuer à essayer de convaincre mon amie de ne pas quitter son travail";
            dialogo2 = "Exactement, aussi, avec la difficulté de trouver un emploi en ce moment avec cette nouvelle crise, c'est une décision terrible";
            respuesta2x1 = "Mais les enlèvements sont inquiétants";
            dialogo2x1 = "Bien sûr, vous avez raison, mais ce n'est qu'une question de temps avant qu'ils n'attrapent le coupable, jusqu'à présent il a été très prudent, mais cela ne durera pas éternellement";
            final2x1 = "Regardez toujours le bon côté des choses";
            respuesta2x2 = "Tu n'as pas peur ?";
            dialogo2x2 = "Pas vraiment, je vis ici depuis de nombreuses années et je peux vous dire que rien ne vous arrivera jamais si vous prenez des précautions, il y a du crime partout au Brésil, il faut juste faire attention";
            final2x2 = "Dans tout le Brésil, il y a du crime";
                break;
            case 5:
            //ALEMAN
            introduccion = "Meine Freundin ist paranoid, sie sagt, dass sie wegen des Problems des Verschwindens ihren Job kündigen will, was denkst du?";
            respuesta1 = "sie hat gute Gründe";
            respuesta2 = "sie ist paranoid";
            dialogo1 = "Denkst du? Terminal 81 war schon immer etwas Gefährliches, es stimmt, dass in letzter Zeit sehr besorgniserregende Dinge passieren, aber ich denke, es ist eine Frage der Zeit, bis sie den Schuldigen schnappen";
            respuesta1x1 = "Du bist zu optimistisch";
            dialogo1x1 = "Optimismus ist eine gute Sache, ich denke, es ist die richtige Sichtweise, bessere Zeiten werden für das ganze Land kommen";
            final1x1 = "Schau immer auf die positive Seite der Dinge";
            respuesta1x2 = "Sicher, du hast recht";
            dialogo1x2 = "Genau, auch bei der Schwierigkeit, jetzt mit dieser neuen Krise einen Job zu bekommen, ist es eine schlechte Entscheidung";
            final1x2 = "Ich werde weiterhin versuchen, meine Freundin davon zu überzeugen, ihren Job nicht zu kündigen";
            dialogo2 = "Genau, auch bei der Schwierigkeit, mit dieser neuen Krise einen Job zu bekommen, ist es eine schreckliche Entscheidung";
            respuesta2x1 = "Aber die Entführungen sind besorgniserregend";
            dialogo2x1 = "Sicher, du hast Recht, aber es ist nur eine Frage der Zeit, bis sie den Übeltäter schnappen, bisher war er sehr vorsichtig, aber es wird nicht ewig dauern";
            final2x1 = "Schau immer auf die gute Seite der Dinge";
            respuesta2x2 = "Hast du keine Angst?";
            dialogo2x2 = "Nicht wirklich, ich lebe seit vielen Jahren hier und ich kann Ihnen sagen, dass Ihnen nie etwas passieren wird, wenn Sie Vorsicht walten lassen, es gibt überall in Brasilien Verbrechen, Sie müssen nur vorsichtig sein";
            final2x2 = "In ganz Brasilien gibt es Kriminalität";
                break;
            case 6:
            //RUSO
            introduccion = "У моей подруги паранойя, она говорит, что хочет бросить работу из-за проблемы исчезновений, что вы думаете?";
            respuesta1 = "у нее есть веские причины";
            respuesta2 = "она параноик";
            dialogo1 = "Ты думаешь? Терминал 81 всегда был чем-то опасным, правда, в последнее время происходят очень тревожные вещи, но я думаю, это вопрос времени, когда преступника поймают";
            respuesta1x1 = "Вы слишком оптимистичны";
            dialogo1x1 = "Быть оптимистом - это хорошо, я думаю, это правильный взгляд на вещи, для всей страны наступят лучшие времена";
            final1x1 = "Всегда смотрите на вещи с хорошей стороны";
            respuesta1x2 = "Конечно, вы правы";
            dialogo1x2 = "Именно так, учитывая, как сложно сейчас устроиться на работу в связи с этим новым кризисом, это плохое решение";
            final1x2 = "Я буду пытаться убедить свою подругу не бросать работу";
            dialogo2 = "Именно так, учитывая то, как сложно сейчас устроиться на работу в связи с этим новым кризисом, это ужасное решение";
            respuesta2x1 = "Но похищения вызывают беспокойство";
            dialogo2x1 = "Конечно, вы правы, но это только вопрос времени, пока они поймают преступника, пока он был очень осторожен, но это не будет длиться вечно";
            final2x1 = "Всегда смотрите на вещи с хорошей стороны";
            respuesta2x2 = "Ты не боишься?";
            dialogo2x2 = "Не совсем так, я живу здесь уже много лет и могу вам сказать, что с вами никогда ничего не случится, если вы примете меры предосторожности, преступность по всей Бразилии, просто нужно быть осторожным";
            final2x2 = "Во всей Бразилии есть преступность";
                break;
            case 7:
            //CHINO
            introduccion = "我朋友偏执狂，说因为失踪的问题想辞职，你怎么看？";
            respuesta1 = "她有充分的理由";
            respuesta2 = "她很偏执";
            dialogo1 = "你觉得呢？81号航站楼一直都是危险的东西，最近确实发生了非常令人担忧的事情，但我认为他们抓住罪魁祸首是时间问题";
            respuesta1x1 = "你太乐观了";
            dialogo1x1 = "乐观是好事，我认为这是正确的看待事物的方式，整个国家都会好起来的";
            final1x1 = "永远往好的方面看";
            respuesta1x2 = "当然，你是对的";
            dialogo1x2 = "确切地说，在这场新危机中现在找工作有多么困难，这是一个错误的决定";
            final1x2 = "我会继续努力说服我的朋友不要辞掉她的工作";
            dialogo2 = "确切地说，在这场新危机中现在找工作有多么困难，这是一个糟糕的决定";
            respuesta2x1 = "但绑架事件令人担忧";
            dialogo2x1 = "当然，你是对的，但他们抓住罪魁祸首只是时间问题，到目前为止他一直非常小心，但不会永远持续下去";
            final2x1 = "总是看事物好的一面";
            respuesta2x2 = "你不害怕吗？";
            dialogo2x2 = "不是真的，我在这里住了很多年，我可以告诉你，如果你采取预防措施，你永远不会出事，巴西到处都是犯罪，你只需要小心";
            final2x2 = "在整个巴西都有犯罪";
                break;
            case 8:
            //JAPONES
            introduccion = "私の友人は偏執的です。彼女は、失踪の問題のために仕事を辞めたいと言っています。どう思いますか?";
            respuesta1 = "彼女には正当な理由があります";
            respuesta2 = "彼女は妄想的です";
            dialogo1 = "あなたはどう思いますか? ターミナル 81 は常に何か危険なものでした。最近非常に心配なことが起こっているのは事実ですが、犯人を捕まえるのは時間の問題だと思います";
            respuesta1x1 = "あなたは楽観的すぎます";
            dialogo1x1 = "楽観的であることは良いことです。私はそれが物事の正しい見方だと思います。国全体にとってより良い時代が来るでしょう";
            final1x1 = "常に物事の明るい面を見る";
            respuesta1x2 = "その通りです";
            dialogo1x2 = "その通りです。また、この新たな危機により現在就職することがどれほど困難であるかを考えると、それは悪い決断です";
            final1x2 = "友人に仕事を辞めないよう説得し続けます";
            dialogo2 = "まさに、また、この新たな危機で現在仕事を得ることがいかに難しいかを考えると、それはひどい決断です";
            respuesta2x1 = "しかし、誘拐は心配です";
            dialogo2x1 = "確かにその通りです。しかし、犯人を捕まえるのは時間の問題です。これまでのところ、彼は非常に慎重ですが、永遠に続くことはありません。";
            final2x1 = "常に物事の明るい面を見る";
            respuesta2x2 = "怖くないですか?";
            dialogo2x2 = "そうではありません。私はここに何年も住んでいますが、予防策を講じていれば何も起こらないと言えます。ブラジルでは犯罪が蔓延しています。注意する必要があります";
            final2x2 = "ブラジル全土に犯罪があります";
                break;
            case 9:
            //KOREANO
            introduccion = "제 친구는 편집증이 있습니다. 그녀는 실종 문제 때문에 직장을 그만두고 싶다고 합니다. 어떻게 생각하십니까?";
            respuesta1 = "합당한 이유가 있습니다";
            respuesta2 = "그녀는 편집증 환자입니다";
            dialogo1 = "생각하세요? 터미널 81은 항상 위험한 곳이었습니다. 최근 매우 걱정스러운 일이 발생하는 것은 사실이지만 범인을 잡는 것은 시간 문제라고 생각합니다.";
            respuesta1x1 = "당신은 너무 낙관적입니다";
            dialogo1x1 = "낙관적인 것은 좋은 일입니다. 저는 그것이 사물을 보는 올바른 방법이라고 생각합니다. 전국적으로 더 좋은 시기가 올 것입니다.";
            final1x1 = "항상 사물의 밝은 면을 보라";
            respuesta1x2 = "네 말이 맞아";
            dialogo1x2 = "정확히, 또한, 이 새로운 위기로 인해 지금 일자리를 구하는 것이 얼마나 어려운지, 그것은 잘못된 결정입니다.";
            final1x2 = "친구가 직장을 그만 두지 않도록 계속 설득하겠습니다.";
            dialogo2 = "정확히, 또한, 이 새로운 위기로 지금 당장 일자리를 구하는 것이 얼마나 어려운지, 그것은 끔찍한 결정입니다.";
            respuesta2x1 = "하지만 납치는 걱정스럽습니다.";
            dialogo2x1 = "물론, 당신 말이 맞아요. 하지만 그들이 범인을 잡는 것은 시간 문제일 뿐입니다. 지금까지 그는 매우 조심했지만 영원히 지속되지는 않을 것입니다.";
            final2x1 = "항상 사물의 밝은 면을 보라";
            respuesta2x2 = "두렵지 않으세요?";
            dialogo2x2 = "그렇지 않습니다. 저는 이곳에서 수년 동안 살았으며 예방 조치를 취하면 아무 일도 일어나지 않을 것이라고 말할 수 있습니다. 브라질 전역에 범죄가 있습니다. 조심해야 합니다.";
            final2x2 = "브라질 전체에 범죄가 있습니다";
                break;
        }
    }

    /// <summary>
    /// Maps text length to a reading delay in seconds: under 30 characters 2, 30 to 49 gives 3, 50
    /// to 89 gives 4, 90 and above 5; the ranges leave no gaps, so every length sets a value.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        // Length counts UTF-16 code units, so Chinese, Japanese and Korean lines, which need fewer
        // characters, tend to fall into shorter buckets than the same line in Latin scripts.
        if(texto.Length < 30)
        {
            this.cooldownTime = 2f;
        }

        // For example a 45-character line is above 29 and below 50, so it waits 3 seconds; the
        // text must not be null, since Length is read directly.
        if(texto.Length > 29 && texto.Length < 50)
        {
            this.cooldownTime = 3f;
        }

        if(texto.Length > 49 && texto.Length < 90)
        {
            this.cooldownTime = 4f;
        }

        // Any line of 90 or more characters, such as most of the longer replies here, gets the
        // maximum of 5 seconds.
        if(texto.Length > 89)
        {
            this.cooldownTime = 5f;
        }
    }
}
