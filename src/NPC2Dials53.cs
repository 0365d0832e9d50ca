/*
 * Runs a branching two-choice conversation with one non-player character, in the language chosen
 * through LangController. A click on the character starts the conversation. StartInteraction then
 * turns the character and its head toward the player and calls Introduccion, which shows the
 * opening line and two answer buttons. Each answer calls Dialogo1 or Dialogo2, whose own two
 * answers lead to one of four ending methods. After a delay set by the length of the last line,
 * Liberar gives control back to the player. Two seconds later the character accepts clicks again,
 * and from then on a click only repeats the closing line of the branch that was taken.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;

/// <summary>
/// One dialogue tree is held in string fields, and the flags puedeInteractuar and
/// interaccionFinalizada decide what a click does at each stage.
/// </summary>
public class NPC2Dials53 : MonoBehaviour
{
  /// <summary>
  /// GenerateText reads LangIndex to choose which of the ten text sets (0 to 9) fills the dialogue
  /// fields.
  /// </summary>
  public LangController lang;
  //Script de controles de personaje, para detener su movimiento al interactuar
  public MasterPlayer master;
  /// <summary>
  /// Only clickOnce is read, so a conversation starts or repeats on a single click.
  /// </summary>
  public InputManager input;
  //Script de interaccion de dialogo, para mostrar lo que el personaje tiene que decir
  public DialogoScript dialogScript;
  //Script de interaccion de botones de respuesta
  public BotonesDecisionesScript decisiones;
  //Cabeza que seguira al jugador
  RootMotion.FinalIK.LookAtIK lookik;
  //Componente para animar el cuerpo del personaje
  Animator anim;

  /// <summary>
  /// Acts as the gate for every click. StartInteraction clears it, and it is set back to true only
  /// by PuedeInteractuar, two seconds after Liberar.
  /// </summary>
  [SerializeField] public bool puedeInteractuar;
  /// <summary>
  /// Set by each of the four ending methods. Once true, a click shows finalDialogo instead of
  /// starting the tree again.
  /// </summary>
  [SerializeField] public bool interaccionFinalizada;

  /// <summary>
  /// When true, the body turns toward the player, the talk animations play, and the character
  /// returns to its saved rotation and clip afterwards.
  /// </summary>
  [SerializeField] public bool animarCuerpo;
  /// <summary>
  /// When true, the LookAtIK weight is raised toward the player's head and later lowered again.
  /// </summary>
  [SerializeField] public bool animarCabeza;
  /// <summary>
  /// Passed unchanged with every line sent to dialogScript.
  /// </summary>
  [SerializeField] public string HEXColor;

  /// <summary>
  /// Saved in StartInteraction and restored by RegresarRotacion when Liberar runs.
  /// </summary>
  [HideInInspector] public Quaternion originalRotation;
  /// <summary>
  /// Name of the layer 0 clip that was playing when the conversation began; Liberar plays it again
  /// by name.
  /// </summary>
  [HideInInspector] public string originalAnimation;
  /// <summary>
  /// Filled from final1x1, final1x2, final2x1 or final2x2, depending on which ending was reached.
  /// It keeps the language that was active at that moment.
  /// </summary>
  [HideInInspector] public string finalDialogo;

  /// <summary>
  /// Written by SetCooldownTime and then read by the Invoke calls in the same method, so
  /// SetCooldownTime must run first.
  /// </summary>
  [HideInInspector] float cooldownTime;

  /// <summary>
  /// These seventeen strings are filled only by GenerateText. They stay null until the first
  /// conversation begins.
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

  //Componentes guardados, que seran accedidos
  void Start()
  {
    // Both components are fetched from this object once and reused by the animation and head
    // coroutines.
    lookik = gameObject.GetComponent<LookAtIK>();
    anim = gameObject.GetComponent<Animator>();
  }

  /// <summary>
  /// Decides what a click does. If the gate is closed, the crosshair shows no interaction. If the
  /// conversation is unfinished, a click starts it. If it is finished, a click only replays the
  /// closing line.
  /// </summary>
  public void Interaction()
  {
    if (puedeInteractuar)
    {
      if (!interaccionFinalizada)
      {
        // The red crosshair appears whether or not a click happens this call.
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
          // This branch leaves puedeInteractuar true, so the closing line can be repeated on every
          // click.
          dialogScript.NewDialog(finalDialogo, HEXColor);
        }
      }
    } else
    {
      // This path is taken while a conversation runs and during the two seconds after Liberar.
      master.ray.NoInteraccion();
    }
  }

  /// <summary>
  /// Sets master.Interactuando and frees the cursor so the answer buttons can be clicked. It turns
  /// the player and camera toward this character's upper spine and saves the rotation and clip to
  /// restore later. It closes the gate and then shows the introduction.
  /// </summary>
  public void StartInteraction()
  {
    master.Interactuando = true;
    Cursor.visible = true;
    Cursor.lockState = CursorLockMode.None;
    //Cabeza que dara vuelta al personajes
    Transform personaje = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
    // The spine bone found on the previous line must exist under this exact hierarchy path; if it
    // is missing, personaje is null when passed here.
    master.GirarCuerpo(personaje, 2f);
    master.GirarCamara(personaje, 2f);
    //Guarda la rotacion original del personaje
    originalRotation = gameObject.transform.rotation;

    // Assumes layer 0 is playing at least one clip; if the array is empty, clipInfo[0] throws.
    AnimatorClipInfo[] clipInfo = anim.GetCurrentAnimatorClipInfo(0);
    originalAnimation = clipInfo[0].clip.name;

    // The rotation is saved before this coroutine starts, which matters. StartCoroutine runs
    // GirarCuerpo up to its first yield at once, so LookAt has already changed the rotation by the
    // next line.
    if (animarCuerpo)
    {
      //De vuelta al personaje
      StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));

      //Cambios de animacion
      anim.Play("Idle1");
    }
    // The head target is the player's head transform, which is reached at roughly half a second
    // with tiempo 2.
    if (animarCabeza)
    {
      //Gira la cabeza
      StartCoroutine(GirarCabeza(master.cabezaTalvator, 2f));
    }

    //Apaga la variable que permite dirigirse al llamar a la funcion
    puedeInteractuar = false;


    //Para escribir las respuestas
    Introduccion();

  }

  /// <summary>
  /// Root of the tree. It is the only place GenerateText is called, so the language is read once
  /// per conversation, and a language change mid-conversation shows up only on the next one.
  /// </summary>
  public void Introduccion()
  {

    GenerateText();
    dialogScript.NewDialog(introduccion, HEXColor);
    SetCooldownTime(introduccion);
    // Links the two buttons to Dialogo1 and Dialogo2, labelled with the two first-level answers.
    decisiones.Nuevas2Decisiones(Dialogo1, Dialogo2, respuesta1, respuesta2);
    // The buttons are disabled first and re-enabled after cooldownTime. This gives the player time
    // to read the line before answering.
    decisiones.DeshabilitarBotones();
    // Invoke calls ActivarBotones on the decisiones component by name, after the delay computed
    // from the line just shown.
    decisiones.Invoke("ActivarBotones", cooldownTime);
    if (animarCuerpo)
    {
      HablarAnimacion();
    }

  }
  /// <summary>
  /// Second level of the first branch. Its buttons lead to Dialogo1x1 or Dialogo1x2, after the same
  /// read-time delay as the introduction.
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
  /// One of the four endings. It clears the buttons, schedules Liberar after the read time, and
  /// records the closing line that later clicks will repeat.
  /// </summary>
  public void Dialogo1x1()
  {
    dialogScript.NewDialog(dialogo1x1, HEXColor);
    SetCooldownTime(dialogo1x1);
    decisiones.Limpiar();
    // With a long line, for example dialogo1x1 in English at over 90 characters, cooldownTime is
    // 5, so control returns five seconds later.
    Invoke("Liberar", cooldownTime);
    decisiones.DeshabilitarBotones();
    if (animarCuerpo)
    {
      HablarAnimacion();
    }
    finalDialogo = final1x1;
    // Set here rather than in Liberar, so the finished state holds even during the delay before
    // the player is released.
    interaccionFinalizada = true;
  }

  /// <summary>
  /// Same ending pattern as Dialogo1x1, using the second answer of the first branch.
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
  /// Second level of the second branch. Its buttons lead to Dialogo2x1 or Dialogo2x2.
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
  /// Ending for the first answer of the second branch. It stores final2x1 as the line to repeat.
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
  /// Ending for the second answer of the second branch. It stores final2x2 as the line to repeat.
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
  /// Reached only through Invoke from an ending method. It locks and hides the cursor, turns player
  /// movement and camera control back on, and undoes the body and head changes made in
  /// StartInteraction.
  /// </summary>
  public void Liberar()
  {
    master.Interactuando = false;
    Cursor.visible = false;
    Cursor.lockState = CursorLockMode.Locked;
    //Enciende el script del jugador
    master.move.canMove = true;
    master.mouse.CamActive = true;
    if (animarCuerpo)
    {
      //Regreso del personaje a su animacion de llamada y a su rotacion original
      StartCoroutine(RegresarRotacion(originalRotation));
      // The clip is played again by the name saved in StartInteraction.
      anim.Play(originalAnimation);
    }

    if (animarCabeza)
    {
      //Gira el cuello
      StartCoroutine(LiberarCabeza());
    }



    //Apaga las variables y vuelve a prender alguna, finaliza la llamada de la funcion
    Invoke("PuedeInteractuar", 2f);
  }

  /// <summary>
  /// Runs two seconds after Liberar. Clicks in that window go to the NoInteraccion branch.
  /// </summary>
  public void PuedeInteractuar()
  {
    puedeInteractuar = true;
  }

  /// <summary>
  /// Random.Range with integer arguments excludes the upper bound, so the value is 1 to 6. Every
  /// case does the same thing: set Talk to that number and clear it after 1.5 seconds.
  /// </summary>
  public void HablarAnimacion()
  {
    //Elige un numero para la animacion, y enciende la animacion de hablar
    int NumeroAleatorio = UnityEngine.Random.Range(1, 7);
    // No case exists for values outside 1 to 6, and Range(1, 7) never produces one.
    switch (NumeroAleatorio)
    {
      case 1:
        anim.SetInteger("Talk", NumeroAleatorio);
        Invoke("ResetAnimacion", 1.5f);
        break;
      case 2:
        anim.SetInteger("Talk", NumeroAleatorio);
        Invoke("ResetAnimacion", 1.5f);
        break;
      case 3:
        anim.SetInteger("Talk", NumeroAleatorio);
        Invoke("ResetAnimacion", 1.5f);
        break;
      case 4:
        anim.SetInteger("Talk", NumeroAleatorio);
        Invoke("ResetAnimacion", 1.5f);
        break;
      case 5:
        anim.SetInteger("Talk", NumeroAleatorio);
        Invoke("ResetAnimacion", 1.5f);
        break;
      case 6:
        anim.SetInteger("Talk", NumeroAleatorio);
        Invoke("ResetAnimacion", 1.5f);
        break;
    }
  }

  /// <summary>
  /// Setting Talk to 0 is what ends the talk animation chosen in HablarAnimacion.
  /// </summary>
  void ResetAnimacion()
  {
    //Apaga la animacion de hablar
    anim.SetInteger("Talk", 0);
  }

  /// <summary>
  /// Lowers the look weight by 2 per second. From a weight near 1 it takes about half a second.
  /// </summary>
  IEnumerator LiberarCabeza()
  {
    // The loop stops once the weight is at or below the threshold; the last subtraction can take
    // it slightly under zero.
    while (lookik.solver.IKPositionWeight > 0.0001f)
    {
      lookik.solver.IKPositionWeight -= Time.deltaTime * 2f;
      yield return null;
    }


  }

  /// <summary>
  /// Turns the body by moving the LookAt point step by step from the Frente child toward the
  /// player. With tiempo 2, i climbs by 2 per second and the turn ends in about half a second.
  /// </summary>
  IEnumerator GirarCuerpo(Transform direccion, float tiempo)
  {
    float i = 0.0f;
    // Both endpoints are read once, so the turn aims at where the player stood when it began.
    Vector3 frente = this.gameObject.transform.Find("Frente").position;
    // Uses this object's own height so that LookAt only turns the character around the vertical
    // axis.
    Vector3 newdireccion = new Vector3(direccion.transform.position.x, this.gameObject.transform.position.y, direccion.transform.position.z);
    // Ends just below 1, so the last LookAt aims at a point nearly on the player, not exactly at
    // it.
    while (i < 0.9999f)
    {
      transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
      i += Time.deltaTime * tiempo;
      yield return null;
    }
  }

  /// <summary>
  /// Raises the LookAtIK weight from 0 toward 1 while the head follows the given transform. With
  /// tiempo 2 this takes about half a second.
  /// </summary>
  IEnumerator GirarCabeza(Transform direccion, float tiempo)
  {
    float i = 0.0f;
    // The target is set before the weight rises, so the head never blends toward a stale target.
    lookik.solver.target = direccion;
    while (i < 0.9999f)
    {
      // The final value written is the last i below 0.9999, not 1.
      lookik.solver.IKPositionWeight = i;



      //Asigna el valor de i, sum

      i += Time.deltaTime * tiempo;
      yield return null;
    }

  }

  /// <summary>
  /// Lerps from the current rotation each frame with an ever larger fraction, so the turn eases
  /// out. i rises by 0.5 per second, so it finishes in about two seconds.
  /// </summary>
  IEnumerator RegresarRotacion(Quaternion rot)
  {
    float i = 0.0f;
    // When the loop ends, the rotation is very close to rot but is not set to it exactly.
    while (i < 0.9999f)
    {
      //Lerp, vector de inicio, final, y la duracion, X seguira eso
      this.gameObject.transform.rotation = Quaternion.Lerp(this.gameObject.transform.rotation, rot, i);

      //Asigna el valor de i, sum
      i += Time.deltaTime * 0.5f;
      yield return null;
    }
  }


  /// <summary>
  /// Fills all seventeen fields for the current language. Each case from 0 to 9 writes every field.
  /// For any other LangIndex, the fields keep whatever they held before.
  /// </summary>
  void GenerateText()
  {
    // Case order: 0 Spanish, 1 English, 2 Portuguese, 3 Italian, 4 French, 5 German, 6 Russian, 7
    // Chinese, 8 Japanese, 9 Korean.
    switch (lang.LangIndex)
    {
      case 0:
        introduccion = "¿Que pasa amiga? ¿Todo esta bien?";
        respuesta1 = "¿Has escuchado algo sobre los secuestros?";
        respuesta2 = "Todo esta perfecto";
        dialogo1 = "¿Que? ¿Por que me preguntas eso? Vengo a este club a divertirme un rato, no me hagas ese tipo de preguntas me arruinaras la noche";
        respuesta1x1 = "¿Pero sabes algo?";
        dialogo1x1 = "Si supiera algo creo que he bebido lo suficiente como para olvidarlo jajajaja, olvidate de eso, disfruta un rato";
        final1x1 = "Que no pare la fiesta";
        respuesta1x2 = "Perdona";
        dialogo1x2 = "Tranquila, entiendo que estes un poco asustada pero aqui estamos a salvo, hay seguridad, estaremos bien";
        final1x2 = "Diviertete amiga";
        dialogo2 = "Maravilloso, eso queria escuchar, bebete una buena cerveza, consiguete a un chico tierno por ahi, y disfruta";
        respuesta2x1 = "¿Estas borracha?";
        dialogo2x1 = "Un poquito, tan solo un poquito, solo un poquito, me encuentro perfectamente";
        final2x1 = "Que no pare la fiesta";
        respuesta2x2 = "Eso voy a hacer";
        dialogo2x2 = "Fantastico vamos a ser grandes amigas... Asegurate de ponerle un condon al ganador jajajajaja";
        final2x2 = "Que no pare la fiesta";
        break;
      case 1:
        introduccion = "What's up friend? Is everything alright?";
        respuesta1 = "Have you heard anything about kidnappings?";
        respuesta2 = "Everything is perfect";
        dialogo1 = "What? Why do you ask me that? I come to this club to have fun for a while, don't ask me those kinds of questions, you'll ruin my night";
        respuesta1x1 = "But do you know something?";
        dialogo1x1 = "If I knew something I think I've drunk enough to forget it hahahaha, forget about it, enjoy for a while";
        final1x1 = "Don't let the party stop";
        respuesta1x2 = "Sorry";
        dialogo1x2 = "Calm down, I understand you're a little scared but we're safe here, there's security, we'll be fine";
        final1x2 = "Have fun friend";
        dialogo2 = "Wonderful, that's what I wanted to hear, drink a good beer, get yourself a cute guy over there, and enjoy";
        respuesta2x1 = "Are you drunk?";
        dialogo2x1 = "A little, just a little, just a little, I feel perfectly";
        final2x1 = "Don't let the party stop";
        respuesta2x2 = "That's what I'm going to do";
        dialogo2x2 = "Fantastic we're going to be great friends... Make sure you put a condom on the winner hahahahaha";
        final2x2 = "Don't let the party stop";
        break;
      case 2:
        introduccion = "E aí amiga? Tudo bem?";
        respuesta1 = "Você ouviu alguma coisa sobre sequestros?";
        respuesta2 = "Tudo está perfeito";
        dialogo1 = "O quê? Por que você me pergunta isso? Eu vim para este clube para me divertir um pouco, não me faça esse tipo de pergunta, você vai estragar minha noite";
        respuesta1x1 = "Mas você sabe de uma coisa?";
        dialogo1x1 = "Se eu soubesse de uma coisa, acho que já bebi o suficiente para esquecer hahahaha, esqueça, aproveite um pouco";
        final1x1 = "Não deixe a festa parar";
        respuesta1x2 = "Desculpe";
        dialogo1x2 = "Calma, entendo que esteja com um pouco de medo mas estamos seguros aqui, tem segurança, vamos ficar bem";
        final1x2 = "Divirta-se amiga";
        dialogo2 = "Maravilhoso, era isso que eu queria ouvir, beba uma boa cervejinha, arrume um cara bonitinho aí, e divirta-se";
        respuesta2x1 = "Você está bêbado?";
        dialogo2x1 = "Um pouco, só um pouco, só um pouco, sinto-me perfeitamente";
        final2x1 = "Não deixe a festa parar";
        respuesta2x2 = "É isso que vou fazer";
        dialogo2x2 = "Fantástico vamos ser grandes amigas... Certifique-se de colocar uma camisinha no vencedor hahahahaha";
        final2x2 = "Não deixe a festa parar";
        break;
      case 3:
        introduccion = "Come va amico? Va tutto bene?";
        respuesta1 = "Hai sentito parlare di rapimenti?";
        respuesta2 = "Tutto è perfetto";
        dialogo1 = "Cosa? Perché me lo chiedi? Vengo in questo locale per divertirmi un po', non farmi questo tipo di domande, mi rovini la serata";
        respuesta1x1 = "Ma sai qualcosa?";
        dialogo1x1 = "Se sapessi qualcosa penso di aver bevuto abbastanza da dimenticarlo hahahaha, lascia perdere, divertiti un po'";
        final1x1 = "Non lasciare che la festa finisca";
        respuesta1x2 = "Scusa";
        dialogo1x2 = "Calmati, capisco che hai un po' paura ma qui siamo al sicuro, c'è sicurezza, staremo bene";
        final1x2 = "Divertiti amico";
        dialogo2 = "Meraviglioso, questo è quello che volevo sentire, bevi una buona birra, trovati un ragazzo carino laggiù e divertiti";
        respuesta2x1 = "Sei ubriaco?";
        dialogo2x1 = "Un po', solo un po', solo un po', mi sento perfettamente";
        final2x1 = "Non lasciare che la festa finisca";
        respuesta2x2 = "Questo è quello che farò";
        dialogo2x2 = "Fantastico, diventeremo grandi amici... Assicurati di mettere il preservativo al vincitore hahahahaha";
        final2x2 = "Non lasciare che la festa finisca";
        break;
      case 4:
        introduccion = "Qu'est-ce qui se passe mon ami\u00A0? Est-ce que tout va bien\u00A0?";
        respuesta1 = "Avez-vous entendu parler d'enlèvements\u00A0?";
        respuesta2 = "Tout est parfait";
        dialogo1 = "Quoi\u00A0? Pourquoi tu me demandes ça\u00A0? Je viens dans ce club pour m'amuser un moment, ne me pose pas ce genre de questions, tu vas gâcher ma soirée";
        respuesta1x1 = "Mais savez-vous quelque chose ?";
        dialogo1x1 = "Si je savais quelque chose, je pense que j'ai assez bu pour l'oublier hahahaha, oubliez-le, profitez-en un moment";
        final1x1 = "Ne laissez pas la fête s'arrêter";
        respuesta1x2 = "Désolé";
        dialogo1x2 = "Calmez-vous, je comprends que vous ayez un peu peur mais nous sommes en sécurité ici, il y a la sécurité, tout ira bien";
        final1x2 = "Amusez-vous bien mon ami";
        dialogo2 = "Merveilleux, c'est ce que je voulais entendre, boire une bonne bière, trouver un mec mignon là-bas et profiter";
        respuesta2x1 = "Êtes-vous ivre\u00A0?";
        dialogo2x1 = "Un peu, juste un peu, juste un peu, je me sens parfaitement";
        final2x1 = "Ne laissez pas la fête s'arrêter";
        respuesta2x2 = "C'est ce que je vais faire";
        dialogo2x2 = "Fantastique, nous allons être de grands amis... Assurez-vous de mettre un préservatif sur le gagnant hahahahaha";
        final2x2 = "Ne laissez pas la fête s'arrêter";
        break;
      case 5:
        introduccion = "Was ist los, Freund? Ist alles in Ordnung?";
        respuesta1 = "Haben Sie etwas über Entführungen gehört?";
        respuesta2 = "Alles ist perfekt";
        dialogo1 = "Was? Warum fragst du mich das? Ich komme in diesen Club, um eine Weile Spaß zu haben, stell mir solche Fragen nicht, du ruinierst meinen Abend";
        respuesta1x1 = "Aber wissen Sie etwas?";
        dialogo1x1 = "Wenn ich etwas wüsste, glaube ich, dass ich genug getrunken habe, um es zu vergessen hahahaha, vergiss es, genieße es für eine Weile";
        final1x1 = "Lass die Party nicht enden";
        respuesta1x2 = "Entschuldigung";
        dialogo1x2 = "Beruhige dich, ich verstehe, dass du ein wenig Angst hast, aber wir sind hier sicher, es gibt Sicherheit, wir werden es schaffen";
        final1x2 = "Viel Spaß Freund";
        dialogo2 = "Wunderbar, das wollte ich hören, trink ein gutes Bier, hol dir da drüben einen süßen Kerl und genieße es";
        respuesta2x1 = "Bist du betrunken?";
        dialogo2x1 = "Ein bisschen, nur ein bisschen, nur ein bisschen, ich fühle mich perfekt";
        final2x1 = "Lass die Party nicht enden";
        respuesta2x2 = "Das werde ich tun";
        dialogo2x2 = "Fantastisch, wir werden gute Freunde... Stellen Sie sicher, dass Sie dem Gewinner ein Kondom überziehen, hahahahaha";
        final2x2 = "Lass die Party nicht enden";
        break;
      case 6:
        introduccion = "Как дела, друг? Все в порядке?";
        respuesta1 = "Вы слышали что-нибудь о похищениях людей?";
        respuesta2 = "Все идеально";
        dialogo1 = "Что? Почему ты меня об этом спрашиваешь? Я пришел в этот клуб, чтобы немного повеселиться, не задавай мне таких вопросов, ты испортишь мне вечер";
        respuesta1x1 = "Но ты что-то знаешь?";
        dialogo1x1 = "Если бы я что-то знал, думаю, я выпил достаточно, чтобы забыть об этом хахахаха, забудьте об этом, наслаждайтесь некоторое время";
        final1x1 = "Не позволяйте вечеринке остановиться";
        respuesta1x2 = "Извините";
        dialogo1x2 = "Успокойтесь, я понимаю, вы немного напуганы, но здесь мы в безопасности, есть охрана, все будет хорошо";
        final1x2 = "Развлекайся, друг";
        dialogo2 = "Замечательно, это то, что я хотел услышать, выпей хорошего пива, заведи себе там симпатичного парня и наслаждайся";
        respuesta2x1 = "Ты пьян?";
        dialogo2x1 = "Немного, совсем немного, совсем немного, я чувствую себя прекрасно";
        final2x1 = "Не позволяйте вечеринке остановиться";
        respuesta2x2 = "Вот что я собираюсь сделать";
        dialogo2x2 = "Фантастика, мы станем отличными друзьями... Не забудьте надеть презерватив на победителя, хахахахаха";
        final2x2 = "Не позволяйте вечеринке остановиться";
        break;

      case 7:
        introduccion = "最近怎么样朋友？一切都好吗？";
        respuesta1 = "你听说过绑架吗？";
        respuesta2 = "一切都很完美";
        dialogo1 = "什么？你为什么问我这个？我来这个俱乐部是为了玩一会儿，不要问我那种问题，你会毁了我的夜晚";
        respuesta1x1 = "但是你知道些什么吗？";
        dialogo1x1 = "如果我知道某事我想我已经喝够了忘记它哈哈哈哈，忘记它，享受一会儿";
        final1x1 = "不要让聚会停止";
        respuesta1x2 = "对不起";
        dialogo1x2 = "冷静点，我知道你有点害怕，但我们在这里很安全，有安全保障，我们会没事的";
        final1x2 = "玩得开心朋友";
        dialogo2 = "太棒了，这就是我想听到的，喝一杯好啤酒，在那边找个可爱的人，然后享受";
        respuesta2x1 = "你喝醉了吗？";
        dialogo2x1 = "一点点，一点点，一点点，我感觉很好";
        final2x1 = "不要让派对停止";
        respuesta2x2 = "这就是我要做的";
        dialogo2x2 = "太棒了，我们会成为好朋友......确保你给获胜者戴上安全套哈哈哈哈哈哈";
        final2x2 = "不要让派对停止";
        break;

      case 8:
        introduccion = "お元気ですか？大丈夫ですか？";
        respuesta1 = "誘拐について何か聞いたことがありますか?";
        respuesta2 = "すべてが完璧です";
        dialogo1 = "なに？なぜそんなことを聞くの？私はこのクラブに遊びに来ているのよ。そんな質問はしないで。あなたは私の夜を台無しにするから。";
        respuesta1x1 = "しかし、何か知っていますか?";
        dialogo1x1 = "私が何かを知っていたら、それを忘れるほど酔っていると思います。はははは、忘れて、しばらく楽しんでください";
        final1x1 = "パーティーを止めないでください";
        respuesta1x2 = "申し訳ありません";
        dialogo1x2 = "落ち着いてください。あなたが少し怖がっていることは理解していますが、ここは安全です。セキュリティがあり、大丈夫です";
        final1x2 = "お友達と楽しんでください";
        dialogo2 = "素晴らしい、それが私が聞きたかったことです。おいしいビールを飲み、あちらでかわいい男になって楽しんでください";
        respuesta2x1 = "酔っていますか?";
        dialogo2x1 = "少し、少しだけ、少しだけ、完璧な気分です";
        final2x1 = "パーティーを止めないでください";
        respuesta2x2 = "それが私がやろうとしていることです";
        dialogo2x2 = "私たちは素晴らしい友達になるでしょう...勝者にコンドームを付けてください。ハハハハハ";
        final2x2 = "パーティーを止めないでください";
        break;

      case 9:
        introduccion = "친구야 안녕? 다 괜찮아?";
        respuesta1 = "납치에 대해 들어본 적이 있습니까?";
        respuesta2 = "모든 것이 완벽합니다";
        dialogo1 = "뭐? 왜 나한테 그런 걸 물어봐? 나는 이 클럽에 잠시 놀러 왔는데 그런 질문 하지마, 내 밤을 망칠거야";
        respuesta1x1 = "하지만 알고 있는 것이 있습니까?";
        dialogo1x1 = "뭔가를 안다면 잊을 만큼 취한 것 같아요 하하하, 잊어버리고, 잠시 즐기세요";
        final1x1 = "파티를 멈추지 마세요";
        respuesta1x2 = "죄송합니다";
        dialogo1x2 = "진정하세요. 조금 두렵다는 건 이해합니다. 하지만 여기는 안전합니다. 보안 시설이 있으니 괜찮을 겁니다.";
        final1x2 = "즐거운 친구 되세요";
        dialogo2 = "멋지네요, 제가 듣고 싶었던 말입니다. 좋은 맥주를 마시고, 귀여운 남자를 거기 데려가서 즐기세요.";
        respuesta2x1 = "술 취하셨습니까?";
        dialogo2x1 = "조금, 아주 조금, 아주 조금, 완벽하게 느껴져";
        final2x1 = "파티를 멈추지 마세요";
        respuesta2x2 = "그게 내가 할 일이야";
        dialogo2x2 = "멋지다 우리는 좋은 친구가 될거야... 승자에게 콘돔을 씌워야 하하하하하";
        final2x2 = "파티를 멈추지 마세요";
        break;
    }
  }
  /// <summary>
  /// Maps the character count of a line to seconds of reading time: under 30 gives 2, 30 to 49
  /// gives 3, 50 to 89 gives 4, and 90 or more gives 5. For example, "Perdona" (7 characters) gives
  /// 2, and the Spanish dialogo1 runs well over 90 characters and gives 5.
  /// </summary>
  void SetCooldownTime(string texto)
  {
    // A null line throws here, so the dialogue fields must be filled before any line is shown.
    if (texto.Length < 30)
    {
      cooldownTime = 2f;
    }
    else if (texto.Length > 29 && texto.Length < 50)
    {
      cooldownTime = 3f;
    }
    else if (texto.Length > 49 && texto.Length < 90)
    {
      cooldownTime = 4f;
    }
    else if (texto.Length > 89)
    {
      cooldownTime = 5f;
    }
  }
}
