using System.Collections;
using System.Collections.Generic;
using RootMotion.FinalIK;
using UnityEngine;
using UnityEngine.Events;
using TMPro;

public class MariaDia2Dial : MonoBehaviour
{
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    public BotonesDecisionesScript decisiones;
    public DiasControllers dias;
    private LookAtIK lookik;
    private Animator anim;

    public bool puedeInteractuar = false;

    public bool animarCuerpo = false;
    [HideInInspector] public Quaternion originalRotation;
    [HideInInspector] public string originalAnimation;

    public bool animarCabeza = false;

    public string HEXColor;

    private float cooldownTime;
    [HideInInspector] public string finalDialogo;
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

    #region Inicios
    void Start()
    {
        //Busco a los objetos mas importantes
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }
    #endregion

    #region” nteracción
    public void Interaction()
    {  
        // Interaction shows the crosshair and waits for a click on the same call. It does nothing
        // to the player unless puedeInteractuar is true, and StartInteraction clears that flag
        // until Liberar's delayed PuedeInteractuar sets it again two seconds after release.
        if(puedeInteractuar)
        {
            //Si no he hablado con este npc
            if (!dias.habloMariaD2)
            {   //Muestro que pulsar el botón
                master.ray.CrosshairRojo();
                // InfoText is cleared for a new conversation only. For repeat clicks it is left as
                // it was.
                master.ray.InfoText.text = "";

                //Si pulso el botón activó la interacción
                if (input.clickOnce)
                {
                    StartInteraction(); //Inicio
                }
            }
            else //Si ya hubo una interacción anteriormente
            {
                master.ray.CrosshairRojo(); //Muestro que pulsar el botón

                //Si pulso el botón activó la interacción
                if (input.clickOnce)
                {
                    // finalDialogo is empty until a closing branch sets it. If the day's flag was
                    // already true on load, the first English line is used so that a repeat click
                    // never shows an empty box.
                    if(finalDialogo == "")
                    {
                        // final1x1 is filled only by GenerateText, so the texts are generated
                        // first.
                        GenerateText();
                        finalDialogo = final1x1;
                    }
                    dialogScript.NewDialog(finalDialogo, HEXColor);

                }

            }
        }else
        {
            master.ray.NoInteraccion();
        }
            
    }

    public void StartInteraction()
    {
        master.Interactuando = true; //Mientras interactuo estoy seguro que no me voy a mover
        Cursor.visible = true; //Mientras interactuo está el puntero visible para pulsar botones
        Cursor.lockState = CursorLockMode.None; //Mientras interactuo desbloqueo el raton

        //Extraigo el transform del cuerpo de este personaje
        Transform cuerpoPersonaje = this.gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
        //Activo las funciones para que gire el personaje en dirección a este cuerpo
        master.GirarCuerpo(cuerpoPersonaje, 2f);
        master.GirarCamara(cuerpoPersonaje, 2f);

        //Guardo su rotacion original al igual que la animacion en la que se encuentra
        originalRotation = this.gameObject.transform.rotation;
        // Clip info is read from layer 0 only. With no clip playing, clipInfo is empty and
        // indexing [0] throws, which stops StartInteraction before the dialogue opens.
        AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
        // The clip name is stored so Liberar can call anim.Play with it. This works only while the
        // state name in the controller matches the clip name.
        originalAnimation = clipInfo[0].clip.name;

        //Iniciar animaciones
        if (animarCuerpo)
        {   //Gira en dirección del player y cambia a Idle
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }

        //Si se enciende el booleano de animar cabeza debe girar en dirección del personaje que esta interactuando
        if(animarCabeza)
        {
            StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
        }
       

        // Inicio el diálogo
        puedeInteractuar = false;
        Introduccion();

    }
    #endregion

    #region Dialogo
    public void Introduccion()
    {
        //Generar Textos y lo muestro en el cuadro de diálogo
        GenerateText();
        dialogScript.NewDialog(introduccion, HEXColor);

        //Segun la longitud del texto espero X tiempo
        SetCooldownTime(introduccion);
        // The two callbacks are method groups on this instance. Which one runs depends on the
        // button the player presses in decisiones.
        decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);

        //Reseteo los botones
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        // Si se enciende el booleano de animar el cuerpo, realizo una animacion de hablar
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    public void Dialogo1()
    {
        //Generar Textos y lo muestro en el cuadro de diálogo
        dialogScript.NewDialog(dialogo1, HEXColor);

        //Segun la longitud del texto espero X tiempo
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo1x1, Dialogo1x2, respuesta1x1, respuesta1x2);

        //Reseteo los botones
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        // Si se enciende el booleano de animar el cuerpo, realizo una animacion de hablar
        if (animarCuerpo)
        {
            HablarAnimacion();
        }

    }
    public void Dialogo1x1()
    {
        //Generar Textos y lo muestro en el cuadro de diálogo
        dialogScript.NewDialog(dialogo1x1, HEXColor);

        //Segun la longitud del texto espero X tiempo y cierro los botones
        SetCooldownTime(dialogo1x1);//Reseteo los botones
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        // Si se enciende el booleano de animar el cuerpo, realizo una animacion de hablar
        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // The repeat line is stored before the flag is set, so any later click already has the
        // matching closing text.
        finalDialogo = final1x1;
        // Each closing branch except Dialogo2x2 raises relacionMaria by one, so the relationship
        // changes by at most one per day.
        dias.relacionMaria++;
        dias.habloMariaD2 = true;
    }
    public void Dialogo1x2()
    {
        //Generar Textos y lo muestro en el cuadro de diálogo
        dialogScript.NewDialog(dialogo1x2, HEXColor);

        //Segun la longitud del texto espero X tiempo y cierro los botones
        SetCooldownTime(dialogo1x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();


        // Si se enciende el booleano de animar el cuerpo, realizo una animacion de hablar
        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final1x2;
        dias.relacionMaria++;
        dias.habloMariaD2 = true;
    }
    public void Dialogo2()
    {
        //Generar Textos y lo muestro en el cuadro de diálogo
        dialogScript.NewDialog(dialogo2, HEXColor);

        //Segun la longitud del texto espero X tiempo
        SetCooldownTime(dialogo2);
        decisiones.Nuevas2Decisiones(Dialogo2x1, Dialogo2x2, respuesta2x1, respuesta2x2);

        //Reseteo los botones
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones", cooldownTime);

        // Si se enciende el booleano de animar el cuerpo, realizo una animacion de hablar
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }
    public void Dialogo2x1()
    {
        //Generar Textos y lo muestro en el cuadro de diálogo
        dialogScript.NewDialog(dialogo2x1, HEXColor);

        //Segun la longitud del texto espero X tiempo y cierro los botones
        SetCooldownTime(dialogo2x1);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        // Si se enciende el booleano de animar el cuerpo, realizo una animacion de hablar
        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        finalDialogo = final2x1;
        dias.relacionMaria++;
        dias.habloMariaD2 = true;
    }
    public void Dialogo2x2()
    {
        //Generar Textos y lo muestro en el cuadro de diálogo
        dialogScript.NewDialog(dialogo2x2, HEXColor);

        //Segun la longitud del texto espero X tiempo y cierro los botones
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar", cooldownTime);
        decisiones.DeshabilitarBotones();

        // Si se enciende el booleano de animar el cuerpo, realizo una animacion de hablar
        if (animarCuerpo)
        {
            HablarAnimacion();
        }

        // Unlike the other three closing branches, this one leaves relacionMaria unchanged.
        finalDialogo = final2x2;
        dias.habloMariaD2 = true;
    }
    #endregion

    #region Finalizar

    public void Liberar()
    {
        // Liberar undoes StartInteraction: it releases the player, locks the cursor again and
        // re-enables the camera. It runs through Invoke, so renaming it breaks the string calls.
        master.Interactuando = false; //Dejo de interactuar para volver a moverme de forma normal
        Cursor.visible = false; //Deshabilito el puntero visible
        Cursor.lockState = CursorLockMode.Locked; // Vuelvo a bloquear el puntero y el raton
        master.move.canMove = true; //Habilito el movimiento de la cámara

        master.mouse.CamActive = true; // Lo hago mientras la camara puede seguir el movimiento del mouse

        if (animarCuerpo)
        {
            //EMPIEZO A LIBERAR
            //Gira para regresar al original y volver a la misma animación, dentro de el cuerpo libero
            StartCoroutine(RegresarRotacion(originalRotation));
            // This restores the state captured in StartInteraction. If animarCuerpo is toggled
            // between start and release, the two can be applied unevenly.
            anim.Play(originalAnimation);
        }

        if (animarCabeza)
        {
            //Aqui libero las variables necesarias para animar la cabeza siguiendo al jugador
            StartCoroutine(LiberarCabeza());
        }
       

        //Vuelvo a permitir la interacción pasado un tiempo
        Invoke("PuedeInteractuar", 2f);
    }
    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    #endregion

    #region Animaciones

    //Animo los labios de este personaje
    public void HablarAnimacion()
    {
        // The int overload of Random.Range excludes the upper bound, so rand is always between 1
        // and 6 and every case below is reachable.
        int rand = Random.Range(1, 7);

        switch (rand)
        {
            case 1: //Hablar1
                // The Animator parameter "Talk" selects the talk clip. A value of 0, set by
                // ResetAnimacion, returns to the non-talking state.
                anim.SetInteger("Talk", rand);
                // ResetAnimacion is scheduled by name. Overlapping calls each schedule their own
                // reset, and any of them can cut a later talk animation short.
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 2: //Hablar2
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 3: //Hablar3
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 4: //Hablar4
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 5: //Hablar5
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;
            case 6: //Hablar6
                anim.SetInteger("Talk", rand);
                Invoke("ResetAnimacion", 1.5f);
                break;
        }
    }
    private void ResetAnimacion()
    {
        anim.SetInteger("Talk", 0);
    }
    #endregion

    #region Corrutinas
    //Dejo de seguir al jugador con la cabeza
    IEnumerator LiberarCabeza()
    {
        // The weight falls by 2 per second, so from full weight the head releases in about 0.5
        // seconds. The loop stops near zero and does not clamp the weight to exactly 0.
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }

    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        // i is the interpolation factor from the point "Frente" toward the target. At tiempo 2 it
        // reaches 1 in about 0.5 seconds.
        float i = 0;

        // "Frente" must be a direct child of this object, otherwise Find returns null and
        // .position throws.
        Vector3 frente = this.gameObject.transform.Find("Frente").position;

        // The target's height is replaced with this object's own y, so LookAt turns only around
        // the vertical axis and the body does not tilt.
        Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);

        while (i < 0.9999f)
        {
            // Lerp starts from the fixed Frente position captured before the loop, so the turn is
            // a straight sweep from where she faced to the player.
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));

            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    //Gira la cabeza de este personaje
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;

        lookik.solver.target = direccion; //Lo pongo en la posición del otro personaje
        //Finalmente hace un lerp de la posición de la cabeza hacia el otro personaje
        while (i < 0.9999f)
        {
            // The weight ramps from 0 while the target is already set. The loop ends just under 1,
            // so the final weight stays slightly below full.
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
       
    }

    //Regresa a su rotación original
    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;

        while (i < 0.9999f)
        {
            // The Lerp starts from the current rotation on each frame, so the motion eases out. i
            // grows by 0.5 per second, so the loop lasts about 2 seconds and may stop just short
            // of rot.
            this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);
            i += Time.deltaTime * 0.5f;
            yield return null;
        }
    }
    #endregion

    #region TextGenerator
    /// <summary>
    /// LangIndex must be 0 to 9. Any other value matches no case and leaves every field at its
    /// previous contents, or null on first use.
    /// </summary>
    void GenerateText()
    {
        //Dependiendo del idioma
        switch (lang.LangIndex) //Genera cierto texto
        {
            case 0: //Español
                introduccion = "Hey, eres la chica del supermercado, ¿Vas al trabajo?";
                respuesta1 = "Mi nombre es Talvator";
                respuesta2 = "Tengo prisa, voy al trabajo";
                //Respuesta 1 C1
                dialogo1 = "Talvator, es un bonito nombre, mi nombre es Maria... Por cierto, si trabajas en el supermercado, ¿Conoces a Daniel y Henrique?";
                respuesta1x1 = "Si, los conozco";
                dialogo1x1 = "Ya veo, son dos hombres encantadores, en especial Daniel, es un chico tierno, Jajajaja, bueno, no te quitare mas tiempo, buena suerte";
                final1x1 = "Buena suerte, Talvator";
                //Respuesta 1 C2
                respuesta1x2 = "No, no los conozco";
                dialogo1x2 = "Ya veo, que extraño, supongo que los conoceras pronto... bueno, no te quitare mas tiempo, buena suerte";
                final1x2 = "Buena suerte, Talvator";

                //Respuesta 2
                dialogo2 = "Que mal, mi nombre es Maria, buena suerte, si necesitas algo puedes decirme";
                respuesta2x1 = "Mi nombre es Talvator";
                dialogo2x1 = "Talvator, es un bonito nombre, en fin, buena suerte";
                final2x1 = "Hasta la proxima, Talvator";
                respuesta2x2 = "Claro, adios";
                dialogo2x2 = "Adios, buena suerte";
                final2x2 = "Hasta la proxima";

                // Both overrides change only the opening line. prestoDineroMaria is checked last,
                // so it wins when both flags are true. The same order is repeated in every
                // language.
                if (dias.HabloMariaD1)
                {
                    introduccion = "Hey, chica del supermercado, ayer se me olvido preguntar por tu nombre, ¿cual es?";

                }

                if (dias.prestoDineroMaria == true)//Este cambio ocurre en AYUDA
                {
                    introduccion = "¡Hey! Pero si es mi gran amiga, no olvide lo que hiciste por mi, muchisimas gracias, ¿Cual es tu nombre?";
                }
                break;

            case 1: //Ingles
                introduccion = "Hey, you're the girl from the supermarket, are you going to work?";
                respuesta1 = "My name is Talvator";
                respuesta2 = "I'm in a hurry, I'm going to work";

                dialogo1 = "Talvator, it's a nice name, my name is Maria... By the way, if you work in the supermarket, do you know Daniel and Henrique?";
                respuesta1x1 = "Yes, I know them";
                dialogo1x1 = "I see, they are two lovely men, especially Daniel, he is a sweet boy, Hahahaha, well, I won't take up your time, good luck";
                final1x1 = "Good luck, Talvator";
                respuesta1x2 = "No, I don't know them";
                dialogo1x2 = "I see, how strange, I guess you'll meet them soon... well, I won't take up your time, good luck";
                final1x2 = "Good luck, Talvator";

                dialogo2 = "Too bad, my name is Maria, good luck, if you need something you can tell me";
                respuesta2x1 = "My name is Talvator";
                dialogo2x1 = "Talvator, that's a nice name, anyway, good luck";
                final2x1 = "Until next time, Talvator";
                respuesta2x2 = "Sure, bye";
                dialogo2x2 = "Bye, good luck";
                final2x2 = "Until next time";

                if (dias.HabloMariaD1)
                {
                    introduccion = "Hey, girl from the supermarket, yesterday I forgot to ask for your name, what is it?";
                }

                if (dias.prestoDineroMaria == true)//Este cambio ocurre en AYUDA
                {
                    introduccion = "Hey! My great friend, i will not forget what you did for me, thank you very much, what's your name?";
                }

                break;



            case 2: //portugues
                introduccion = "Ei, você é a garota do supermercado, vai trabalhar?";
                respuesta1 = "Meu nome é Talvator";
                respuesta2 = "Estou com pressa, vou trabalhar";

                dialogo1 = "Talvator, é um nome bonito, meu nome é Maria... A propósito, se você trabalha no supermercado, você conhece o Daniel e o Henrique?";
                respuesta1x1 = "Sim, eu os conheço";
                dialogo1x1 = "Entendo, são dois homens adoráveis, principalmente Daniel, ele é um menino doce, Hahahaha, bem, não vou tomar seu tempo, boa sorte";
                final1x1 = "Boa sorte, Talvator";
                respuesta1x2 = "Não, não os conheço";
                dialogo1x2 = "Entendo, que estranho, acho que você os conhecerá em breve... bem, não vou tomar seu tempo, boa sorte";
                final1x2 = "Boa sorte, Talvator";

                dialogo2 = "Que pena, meu nome é Maria, boa sorte, se precisar de algo pode me falar";
                respuesta2x1 = "Meu nome é Talvator";
                dialogo2x1 = "Talvator, esse é um nome legal, de qualquer forma, boa sorte";
                final2x1 = "Até a próxima, Talvator";
                respuesta2x2 = "Claro, tchau";
                dialogo2x2 = "Tchau, boa sorte";
                final2x2 = "Até a próxima";



                if (dias.HabloMariaD1)
                {
                    introduccion = "Ei menina do supermercado, ontem esqueci de perguntar seu nome, qual é?";
                }

                if (dias.prestoDineroMaria == true)//Este cambio ocurre en AYUDA
                {
                    introduccion = "Ei! Minha grande amiga, não vou esquecer o que você fez por mim, muito obrigada, qual é o seu nome?";
                }

                break;

            case 3: //Italiano
                introduccion = "Ehi, sei la ragazza del supermercato, vai a lavorare?";
                respuesta1 = "Mi chiamo Talvator";
                respuesta2 = "ho fretta, vado a lavorare";

                dialogo1 = "Talvator, è un bel nome, io mi chiamo Maria... A proposito, se lavori al supermercato, conosci Daniel e Henrique?";
                respuesta1x1 = "Sì, li conosco";
                dialogo1x1 = "Capisco, sono due uomini adorabili, soprattutto Daniel, è un ragazzo dolce, Hahahaha, beh, non ti ruberò tempo, buona fortuna";
                final1x1 = "Buona fortuna, Talvator";
                respuesta1x2 = "No, non li conosco";
                dialogo1x2 = "Capisco, che strano, immagino li incontrerai presto... beh, non ti ruberò tempo, buona fortuna";
                final1x2 = "Buona fortuna, Talvator";

                dialogo2 = "Peccato, mi chiamo Maria, in bocca al lupo, se hai bisogno di qualcosa puoi dirmelo";
                respuesta2x1 = "Mi chiamo Talvator";
                dialogo2x1 = "Talvator, che bel nome, comunque, buona fortuna";
                final2x1 = "Alla prossima volta, Talvator";
                respuesta2x2 = "Certo, ciao";
                dialogo2x2 = "Ciao, buona fortuna";
                final2x2 = "Fino alla prossima volta";

                if (dias.HabloMariaD1)
                {
                    introduccion = "Ehi, ragazza del supermercato, ieri ho dimenticato di chiederti il nome, qual è?";
                }

                if (dias.prestoDineroMaria == true)//Este cambio ocurre en AYUDA
                {
                    introduccion = "Ehi! Mio grande amico, non dimenticherò quello che hai fatto per me, grazie mille, come ti chiami?";
                }

                break;

            case 4: //Frances
                introduccion = "Hé, c'est toi la fille du supermarché, tu vas travailler ?";
                respuesta1 = "Je m'appelle Talvator";
                respuesta2 = "Je suis pressé, je vais travailler";

                dialogo1 = "Talvator, c'est un joli prénom, je m'appelle Maria... Au fait, si tu travailles au supermarché, tu connais Daniel et Henrique ?";
                respuesta1x1 = "Oui, je les connais";
                dialogo1x1 = "Je vois, ce sont deux hommes adorables, surtout Daniel, c'est un garçon adorable, Hahahaha, eh bien, je ne vais pas vous faire perdre votre temps, bonne chance";
                final1x1 = "Bonne chance, Talvator";
                respuesta1x2 = "Non, je ne les connais pas";
                dialogo1x2 = "Je vois, comme c'est étrange, je suppose que vous les rencontrerez bientôt... eh bien, je ne prendrai pas votre temps, bonne chance";
                final1x2 = "Bonne chance, Talvator";

                dialogo2 = "Dommage, je m'appelle Maria, bonne chance, si tu as besoin de quelque chose tu peux me le dire";
                respuesta2x1 = "Je m'appelle Talvator";
                dialogo2x1 = "Talvator, c'est un joli nom, de toute façon, bonne chance";
                final2x1 = "A la prochaine fois, Talvator";
                respuesta2x2 = "Bien sûr, au revoir";
                dialogo2x2 = "Au revoir, bonne chance";
                final2x2 = "Jusqu'à la prochaine fois";

                if (dias.HabloMariaD1)
                {
                    introduccion = "Hey, la fille du supermarché, hier j'ai oublié de te demander ton nom, c'est quoi ?";
                }

                if (dias.prestoDineroMaria == true)//Este cambio ocurre en AYUDA
                {
                    introduccion = "Hé\u00A0! Mon grand ami, je n'oublierai pas ce que tu as fait pour moi, merci beaucoup, comment t'appelles-tu\u00A0?";
                }


                break;

            case 5: //Aleman
                introduccion = "Hey, du bist das Mädchen aus dem Supermarkt, gehst du zur Arbeit?";
                respuesta1 = "Mein Name ist Talvator";
                respuesta2 = "Ich habe es eilig, ich gehe zur Arbeit";

                dialogo1 = "Talvator, das ist ein schöner Name, mein Name ist Maria... Übrigens, wenn du im Supermarkt arbeitest, kennst du Daniel und Henrique?";
                respuesta1x1 = "Ja, ich kenne sie";
                dialogo1x1 = "Ich sehe, es sind zwei nette Männer, besonders Daniel, er ist ein süßer Junge, Hahahaha, nun, ich werde deine Zeit nicht in Anspruch nehmen, viel Glück";
                final1x1 = "Viel Glück, Talvator";
                respuesta1x2 = "Nein, ich kenne sie nicht";
                dialogo1x2 = "Ich verstehe, wie seltsam, ich schätze, du wirst sie bald treffen ... nun, ich werde deine Zeit nicht in Anspruch nehmen, viel Glück";
                final1x2 = "Viel Glück, Talvator";

                dialogo2 = "Schade, mein Name ist Maria, viel Glück, wenn du etwas brauchst, kannst du es mir sagen";
                respuesta2x1 = "Mein Name ist Talvator";
                dialogo2x1 = "Talvator, das ist jedenfalls ein schöner Name, viel Glück";
                final2x1 = "Bis zum nächsten Mal, Talvator";
                respuesta2x2 = "Sicher, tschüss";
                dialogo2x2 = "Tschüs, viel Glück";
                final2x2 = "Bis zum nächsten Mal";

                if (dias.HabloMariaD1)
                {
                    introduccion = "Hey, Mädchen aus dem Supermarkt, gestern habe ich vergessen, nach deinem Namen zu fragen, was ist das?";
                }

                if (dias.prestoDineroMaria == true)//Este cambio ocurre en AYUDA
                {
                    introduccion = "Hey! Mein toller Freund, ich werde nicht vergessen, was du für mich getan hast. Vielen Dank, wie heißt du?";
                }

                break;

            case 6: //Russo
                introduccion = "Эй, ты девушка из супермаркета, ты собираешься работать?";
                respuesta1 = "Меня зовут Лорена";
                respuesta2 = "Я тороплюсь, иду на работу";

                dialogo1 = "Лорена, красивое имя, меня зовут Мария... Кстати, если вы работаете в супермаркете, вы знаете Даниэля и Энрике?";
                respuesta1x1 = "Да, я их знаю";
                dialogo1x1 = "Вижу, они два симпатичных мужчины, особенно Дэниел, он милый мальчик, хахахаха, ну не буду отнимать у вас время, удачи";
                final1x1 = "Удачи, Лоррейн";
                respuesta1x2 = "Нет, я их не знаю";
                dialogo1x2 = "Вижу, как странно, думаю, вы скоро с ними встретитесь... ну, не буду отнимать у вас время, удачи";
                final1x2 = "Удачи, Лоррейн";

                dialogo2 = "Как жаль, меня зовут Мария, удачи, если вам что-то нужно, вы можете сказать мне";
                respuesta2x1 = "Меня зовут Лорена";
                dialogo2x1 = "Лорена, в любом случае, это хорошее имя, удачи";
                final2x1 = "До следующего раза, Лорена";
                respuesta2x2 = "Конечно, пока";
                dialogo2x2 = "Пока, удачи";
                final2x2 = "До следующего раза";

                if (dias.HabloMariaD1)
                {
                    introduccion = "Привет, девушка из супермаркета, вчера я забыл спросить твое имя, как тебя зовут?";
                }

                if (dias.prestoDineroMaria == true)//Este cambio ocurre en AYUDA
                { 
                    introduccion = "Эй! Мой большой друг, я не забуду, что ты сделал для меня, большое спасибо, как тебя зовут?";
                }

                break;

            case 7: //China
                introduccion = "嘿，你是超市的女孩，你要去上班吗？";
                respuesta1 = "我叫洛雷娜";
                respuesta2 = "我赶时间，我要去工作";

                dialogo1 = "Talvator，这是个好听的名字，我的名字是 Maria... 对了，如果你在超市工作，你认识 Daniel 和 Henrique 吗？";
                respuesta1x1 = "是的，我认识他们";
                dialogo1x1 = "我明白了，他们是两个可爱的男人，尤其是丹尼尔，他是一个甜美的男孩，哈哈哈哈，好吧，我不占用你的时间，祝你好运";
                final1x1 = "祝你好运，洛林";
                respuesta1x2 = "不，我不认识他们";
                dialogo1x2 = "我明白了，真奇怪，我想你很快就会见到他们......好吧，我不会占用你的时间，祝你好运";
                final1x2 = "祝你好运，洛林";

                dialogo2 = "太糟糕了，我叫玛丽亚，祝你好运，如果你需要什么可以告诉我";
                respuesta2x1 = "我叫洛雷娜";
                dialogo2x1 = "Talvator，这个名字不错，祝你好运";
                final2x1 = "下次见，洛雷娜";
                respuesta2x2 = "好的，再见";
                dialogo2x2 = "再见，祝你好运";
                final2x2 = "直到下一次";

                if (dias.HabloMariaD1)
                {
                    introduccion = "嗨，超市小妹，昨天忘了问你的名字，叫什么名字？";
                }

                if (dias.prestoDineroMaria == true)//Este cambio ocurre en AYUDA
                { 
                    introduccion = "嘿！我的好朋友，我不会忘记你为我所做的一切，非常感谢你，你叫什么名字？";
                }

                break;

            case 8: //JAP
                introduccion = "ねえ、あなたはスーパーマーケットの女の子です、仕事に行くつもりですか？";
                respuesta1 = "私の名前はロレーナです";
                respuesta2 = "急いでいます、仕事に行きます";

                dialogo1 = "ロレーナ、素敵な名前ですね。私の名前はマリアです...ところで、スーパーマーケットで働いている方は、ダニエルとエンリケを知っていますか?";
                respuesta1x1 = "はい、知っています";
                dialogo1x1 = "なるほど、彼らは素敵な二人ですね、特にダニエル、彼は優しい子です、はははは、まあ、時間はかかりません、頑張ってください。";
                final1x1 = "頑張れ、ロレーヌ";
                respuesta1x2 = "いいえ、知りません";
                dialogo1x2 = "なるほど、不思議ですね。もうすぐ会えると思います...まあ、時間はかかりません、頑張ってください";
                final1x2 = "頑張れ、ロレーヌ";

                dialogo2 = "残念ですが、私の名前はマリアです。頑張ってください。何か必要なことがあれば、私に言ってください。";
                respuesta2x1 = "私の名前はロレーナです";
                dialogo2x1 = "ロレーナ、素敵な名前ですね、とにかく頑張ってください";
                final2x1 = "次回まで、ロレーナ";
                respuesta2x2 = "わかりました、さようなら";
                dialogo2x2 = "さようなら、頑張ってください";
                final2x2 = "次回まで";

                if (dias.HabloMariaD1)
                {
                    introduccion = "ねえ、スーパーの女の子、昨日あなたの名前を聞くのを忘れたのですが、何ですか？";
                }

                if (dias.prestoDineroMaria == true)//Este cambio ocurre en AYUDA
                {
                    introduccion = "やあ！私の素晴らしい友人、あなたが私にしてくれたことは決して忘れません、本当にありがとう、あなたの名前は何ですか？";
                }
                break;

            case 9: //Corea
                introduccion = "이봐, 슈퍼마켓에서 온 여자야, 일할거야?";
                respuesta1 = "내 이름은 로레나입니다";
                respuesta2 = "바빠서 일하러 갑니다";

                dialogo1 = "Talvator, 좋은 이름이네요. 제 이름은 Maria입니다... 그런데 슈퍼마켓에서 일하신다면 Daniel과 Henrique를 아십니까?";
                respuesta1x1 = "예, 알고 있습니다.";
                dialogo1x1 = "알겠습니다. 그들은 두 명의 사랑스러운 남자입니다. 특히 Daniel입니다. 그는 사랑스러운 소년입니다. 하하하, 시간을 뺏지 않겠습니다. 행운을 빕니다.";
                final1x1 = "행운을 빕니다, 로레인";
                respuesta1x2 = "아니요, 모릅니다";
                dialogo1x2 = "알겠습니다. 이상하군요. 곧 그들을 만나게 될 것 같습니다... 시간을 끌지 않겠습니다. 행운을 빕니다.";
                final1x2 = "행운을 빕니다, 로레인";

                dialogo2 = "안타깝네요. 제 이름은 Maria입니다. 행운을 빕니다. 필요한 것이 있으면 말씀해 주세요.";
                respuesta2x1 = "내 이름은 로레나입니다";
                dialogo2x1 = "Talvator, 좋은 이름이네요. 행운을 빕니다.";
                final2x1 = "다음 시간까지, Talvator";
                respuesta2x2 = "네, 안녕";
                dialogo2x2 = "안녕하세요, 행운을 빕니다";
                final2x2 = "다음 시간까지";

                if (dias.HabloMariaD1)
                {
                    introduccion = "이봐, 슈퍼마켓에서 온 소녀야, 어제 네 이름을 묻는 걸 잊었어, 이름이 뭐니?";
                }

                if (dias.prestoDineroMaria == true)//Este cambio ocurre en AYUDA
                {
                    introduccion = "이봐! 나의 위대한 친구야, 네가 나에게 한 일을 잊지 않을게. 정말 고마워. 이름이 뭐니?";
                }

                break;
        }
    }
    #endregion

    #region Player Interaction
    void SetCooldownTime(string texto) //Segun la longitud del texto espero cierto tiempo.
    {
        // Length counts UTF-16 code units, so short CJK lines fall into low bands. For example, a
        // 20-character line waits 2 seconds and a 95-character line waits 5.
        if (texto.Length < 30)
        {
            cooldownTime = 2f;
        }
        else
        {
            // Together the bands cover every length: under 30, 30–49, 50–89 and 90 or more.
            // cooldownTime is therefore always assigned, and a null text throws on .Length.
            if (texto.Length > 29 && texto.Length < 50)
            {
                cooldownTime = 3f;
            }
            else
            {
                if (texto.Length > 49 && texto.Length < 90)
                {
                    cooldownTime = 4f;
                }
                else
                {
                    if (texto.Length > 89)
                    {
                        cooldownTime = 5f;
                    }
                }
            }
        }
    }

    #endregion
}
