/*
 * Runs a two-level branching conversation with one non-player character. When the player can
 * interact and clicks, the player and camera turn toward the NPC's spine, and the NPC may also
 * turn its body and head toward the player. Then an introduction and two reply buttons appear.
 * Each reply leads to a second line with two more replies, and each of those ends the conversation
 * with a closing line. Text is refilled from the current language index before every introduction.
 * Button activation and the release of the player are both delayed by a cooldown that grows with
 * the length of the line just shown. Once a branch has ended, later clicks only repeat that
 * branch's short final line.
 */
using System.Collections;
using System.Collections.Generic;
using RootMotion.FinalIK;
using UnityEngine;

public class NPC2Dials34 : MonoBehaviour
{
  /// <summary>
  /// LangIndex chooses the text block in GenerateText, and only values 0 to 9 have a case.
  /// </summary>
  public LangController lang;
  public MasterPlayer master;
  public InputManager input;
  public DialogoScript dialogScript;
  public BotonesDecisionesScript decisiones;
  /// <summary>
  /// Read from the same GameObject in Start; GirarCabeza and LiberarCabeza drive its solver weight
  /// and target.
  /// </summary>
  private LookAtIK lookik;
  private Animator anim;
  /// <summary>
  /// Gates Interaction. StartInteraction clears it and Liberar sets it again two seconds later
  /// through PuedeInteractuar.
  /// </summary>
  public bool puedeInteractuar;
  /// <summary>
  /// Set by whichever of the four leaf branches runs; nothing here clears it, so every later click
  /// only replays finalDialogo.
  /// </summary>
  public bool interaccionFinalizada;
  /// <summary>
  /// Enables the body turn, the Idle1 clip, the random talk gestures and the return to the original
  /// rotation and clip.
  /// </summary>
  public bool animarCuerpo;
  public bool animarCabeza;
  /// <summary>
  /// Passed unchanged to every NewDialog call, including the replayed final line.
  /// </summary>
  public string HEXColor;
  [HideInInspector]
  public Quaternion originalRotation;
  [HideInInspector]
  public string originalAnimation;
  [HideInInspector]
  public string finalDialogo;
  /// <summary>
  /// Seconds, overwritten by SetCooldownTime; each dialog step reads it right after setting it, so
  /// no other step may set it in between.
  /// </summary>
  private float cooldownTime;
  /// <summary>
  /// This field and the sixteen below are filled only by GenerateText: replies are button labels,
  /// dialogo lines are NPC speech, and final lines are the repeat text.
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
  private void Start()
  {
    // Both components must be on this GameObject; head animation needs lookik and all animation
    // paths need anim.
    lookik = gameObject.GetComponent<LookAtIK>();
    anim = gameObject.GetComponent<Animator>();
  }
  /// <summary>
  /// Picks the crosshair state and reacts to input.clickOnce: it starts the conversation the first
  /// time and replays the final line after it has ended.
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
          // The replay only shows text; it does not lock the player, turn anyone or show buttons.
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
    // Frees and shows the cursor so the decision buttons can be clicked; Liberar locks and hides
    // it again.
    master.Interactuando = true;
    Cursor.visible = true;
    Cursor.lockState = CursorLockMode.None;
    // The spine bone serves as the aim point for both GirarCuerpo and GirarCamara on the player.
    // Find returns null if this rig path is missing.
    Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");
    master.GirarCuerpo(direccion, 2);
    master.GirarCamara(direccion, 2);
    // Animacion
    originalRotation = gameObject.transform.rotation;
    AnimatorClipInfo[] m_CurrentClipInfo;
    m_CurrentClipInfo = anim.GetCurrentAnimatorClipInfo(0);
    // Requires layer 0 to be playing at least one clip, because element 0 is read without a check.
    originalAnimation = m_CurrentClipInfo[0].clip.name;
    if(animarCuerpo)
    {
      // The NPC turns toward the player's root transform, and the head turns toward a separate
      // player head transform.
      StartCoroutine(GirarCuerpo(master.gameObject.transform, 2));
      anim.Play("Idle1");
    }
    if(animarCabeza)
    {
      StartCoroutine(GirarCabeza(master.cabezaTalvator, 2));
    }
    // Cleared before Introduccion so the conversation cannot be restarted while it runs.
    puedeInteractuar = false;
    Introduccion();
  }
  /// <summary>
  /// Calls GenerateText first, so a language change made between conversations shows up in the next
  /// one.
  /// </summary>
  public void Introduccion()
  {
    GenerateText();
    dialogScript.NewDialog(introduccion, HEXColor);
    SetCooldownTime(introduccion);
    // The two reply buttons get this class's next-step methods as callbacks. They are disabled at
    // once and enabled by ActivarBotones after cooldownTime, so the player cannot answer before
    // the line has been shown for that long.
    decisiones.Nuevas2Decisiones(this.Dialogo1, this.Dialogo2, respuesta1, respuesta2);
    decisiones.DeshabilitarBotones();
    decisiones.Invoke("ActivarBotones", cooldownTime);
    if(animarCuerpo)
    {
      HablarAnimacion();
    }
  }
  /// <summary>
  /// Middle node of branch 1. It follows the same pattern as Introduccion: show the line, set the
  /// cooldown, wire the two leaf replies, and enable the buttons after the delay.
  /// </summary>
  public void Dialogo1()
  {
    dialogScript.NewDialog(dialogo1, HEXColor);
    SetCooldownTime(dialogo1);
    decisiones.Nuevas2Decisiones(this.Dialogo1x1, this.Dialogo1x2, respuesta1x1, respuesta1x2);
    decisiones.DeshabilitarBotones();
    decisiones.Invoke("ActivarBotones", cooldownTime);
    if(animarCuerpo)
    {
      HablarAnimacion();
    }
  }
  /// <summary>
  /// Leaf node. It shows the last spoken line, clears the buttons and schedules Liberar after that
  /// line's cooldown. It also stores the repeat line and marks the conversation finished.
  /// </summary>
  public void Dialogo1x1()
  {
    dialogScript.NewDialog(dialogo1x1, HEXColor);
    SetCooldownTime(dialogo1x1);
    // Clearing comes before disabling, and no ActivarBotones is scheduled, so no reply can follow
    // a leaf.
    decisiones.Limpiar();
    Invoke("Liberar", cooldownTime);
    decisiones.DeshabilitarBotones();
    if(animarCuerpo)
    {
      HablarAnimacion();
    }
    finalDialogo = final1x1;
    interaccionFinalizada = true;
  }
  /// <summary>
  /// Leaf node of branch 1, second reply; identical to Dialogo1x1 except for its texts.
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
  /// Middle node of branch 2, wiring Dialogo2x1 and Dialogo2x2 as the next replies.
  /// </summary>
  public void Dialogo2()
  {
    dialogScript.NewDialog(dialogo2, HEXColor);
    SetCooldownTime(dialogo2);
    decisiones.Nuevas2Decisiones(this.Dialogo2x1, this.Dialogo2x2, respuesta2x1, respuesta2x2);
    decisiones.DeshabilitarBotones();
    decisiones.Invoke("ActivarBotones", cooldownTime);
    if(animarCuerpo)
    {
      HablarAnimacion();
    }
  }
  /// <summary>
  /// Leaf node of branch 2, first reply.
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
  /// Leaf node of branch 2, second reply.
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
  /// Reverses StartInteraction: it locks and hides the cursor, gives movement and camera control
  /// back to the player, and returns the NPC's body and head.
  /// </summary>
  public void Liberar()
  {
    master.Interactuando = false;
    Cursor.visible = false;
    Cursor.lockState = CursorLockMode.Locked;
    master.move.canMove = true;
    master.mouse.CamActive = true;
    // FinalIK
    if(animarCuerpo)
    {
      // Rotation easing runs as a coroutine, while the original clip restarts immediately by name.
      StartCoroutine(RegresarRotacion(originalRotation));
      anim.Play(originalAnimation);
    }
    if(animarCabeza)
    {
      StartCoroutine(LiberarCabeza());
    }
    // Interaction stays gated for two seconds after release, so the NPC cannot be clicked again
    // during that time.
    Invoke("PuedeInteractuar", 2);
  }
  public void PuedeInteractuar()
  {
    puedeInteractuar = true;
  }
  /// <summary>
  /// Random.Range with integers excludes the upper bound, so the value is 1 to 6. Every case sets
  /// the Talk parameter to that value and schedules ResetAnimacion 1.5 s later.
  /// </summary>
  public void HablarAnimacion()
  {
    // Elegir Animacion
    int animaciones = Random.Range(1,7);
    switch(animaciones)
    {
      case 1:
        anim.SetInteger("Talk", animaciones);
        Invoke("ResetAnimacion",1.5f);
        break;
      case 2:
        anim.SetInteger("Talk", animaciones);
        Invoke("ResetAnimacion",1.5f);
        break;
      case 3:
        anim.SetInteger("Talk", animaciones);
        Invoke("ResetAnimacion",1.5f);
        break;
      case 4:
        anim.SetInteger("Talk", animaciones);
        Invoke("ResetAnimacion",1.5f);
        break;
      case 5:
        anim.SetInteger("Talk", animaciones);
        Invoke("ResetAnimacion",1.5f);
        break;
      case 6:
        anim.SetInteger("Talk", animaciones);
        Invoke("ResetAnimacion",1.5f);
        break;
    }
  }
  private void ResetAnimacion()
  {
    // Returning Talk to 0 ends the gesture request started by HablarAnimacion.
    anim.SetInteger("Talk", 0);
  }
  /// <summary>
  /// Lowers the head look weight by 2 per second, so a weight of 1 reaches zero in about 0.5 s. The
  /// loop stops once the weight is at or below 0.0001, and the last step can leave it slightly
  /// below zero.
  /// </summary>
  private IEnumerator LiberarCabeza()
  {
    while(lookik.solver.IKPositionWeight > 0.0001f)
    {
      lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
      yield return null;
    }
  }
  /// <summary>
  /// Each frame it aims the NPC at a point moving from the child Frente's starting position to the
  /// target. The target is flattened to the NPC's own height, so the final facing is horizontal.
  /// With tiempo 2, t passes 0.9999 after about 0.5 s.
  /// </summary>
  private IEnumerator GirarCuerpo(Transform direccion, float tiempo)
  {
    float t = 0;
    // Frente is read once, so the start of the sweep stays fixed even though the child moves as
    // the NPC rotates.
    Vector3 Frente = gameObject.transform.Find("Frente").position;
    Vector3 newdireccion = new Vector3(direccion.transform.position.x, gameObject.transform.position.y, direccion.transform.position.z);
    while (t < 0.9999f)
    {
      transform.LookAt(Vector3.Lerp(Frente, newdireccion, t));
      t += Time.deltaTime * tiempo;
      yield return null;
    }
  }
  /// <summary>
  /// Assigns the look target and then ramps the IK weight from 0 toward 1 at tiempo per second. The
  /// last weight set is the final t below 0.9999, not exactly 1.
  /// </summary>
  private IEnumerator GirarCabeza(Transform direccion, float tiempo)
  {
    float t = 0;
    lookik.solver.target = direccion;
    while(t < 0.9999f)
    {
      lookik.solver.IKPositionWeight = t;
      t += Time.deltaTime * tiempo;
      yield return null;
    }
  }
  /// <summary>
  /// Each frame lerps from the current rotation, not the starting one, using a growing t. The turn
  /// therefore eases in, and with t growing 0.5 per second it ends after about 2 s, close to rot.
  /// </summary>
  private IEnumerator RegresarRotacion(Quaternion rot)
  {
    float t = 0;
    while(t < 0.9999f)
    {
      gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, rot, t);
      t += Time.deltaTime * 0.5f;
      yield return null;
    }
  }
  /// <summary>
  /// Fills every dialog field from one language block chosen by LangIndex. Any other index leaves
  /// the fields as they were, which is null before the first successful call.
  /// </summary>
  private void GenerateText()
  {
    switch (lang.LangIndex)
    {
      // Case 0 holds the Spanish text and case 1 the English text; the later cases follow the
      // comments above them.
      case 0:
        // Introduccion
        introduccion = "¿Que pasa? ¿No ves que estoy ocupado?";
        respuesta1 = "¿Sabes algo de las desapariciones?";
        respuesta2 = "Perdon por molestar";
        dialogo1 = "No, no lo se, no soy policia";
        // respuesta 1
          respuesta1x1 = "Ya veo";
          dialogo1x1 = "Preguntale a las demas personas, si de verdad quieres saber algo";
          final1x1 = "Pregunta a los demas";
          respuesta1x2 = "Lamento las molestias";
          dialogo1x2 = "No hay problema chica del supermercado";
          final1x2 = "Estoy ocupado";
        dialogo2 = "No pasa nada, lamento si te ofendi, es que tengo un problema";
        // Respuesta 2
          respuesta2x1 = "¿Problema?";
          // Dialogo 2x1
          dialogo2x1 = "Si, ahora por la crisis el dueño del alquiler quiere hacer un 'ajuste inflacionario' y cobrar mas caro, en fin, debo solucionar esto...";
          final2x1 = "Estoy ocupado";
          // Respuesta 2x2
          respuesta2x2 = "Lamento las molestias";
          // Dialogo 2x2
          dialogo2x2 = "No hay problema chica del supermercado";
          final2x2 = "Estoy ocupado";
        break;
      case 1:
        // Introduccion
        introduccion = "What's up? Can't you see I'm busy?";
        respuesta1 = "Do you know anything about the disappearances?";
        respuesta2 = "Sorry for bothering";
        dialogo1 = "No, I don't know, I'm not a police officer";
        // respuesta 1
          respuesta1x1 = "I see";
          dialogo1x1 = "Ask the other people, if you really want to know something";
          final1x1 = "Ask the others";
          respuesta1x2 = "Sorry for the inconvenience";
          dialogo1x2 = "No problem supermarket girl";
          final1x2 = "I'm busy";
        dialogo2 = "It's okay, I'm sorry if I offended you, I have a problem";
        // Respuesta 2
          respuesta2x1 = "Problem?";
          dialogo2x1 = "Yes, now because of the crisis the owner of the rental wants to make an 'inflationary adjustment' and charge more, anyway, I have to solve this...";
          final2x1 = "I'm busy";
          respuesta2x2 = "Sorry for the inconvenience";
          dialogo2x2 = "No problem supermarket girl";
          final2x2 = "I'm busy";
        break;
      // Portugal
      case 2:
        // Introduccion
        introduccion = "E aí? Não vê que estou ocupado?";
        respuesta1 = "Você sabe alguma coisa sobre os desaparecimentos?";
        respuesta2 = "Desculpe incomodar";
        dialogo1 = "Não, não sei, não sou policial";
        // respuesta 1
          respuesta1x1 = "Entendo";
          dialogo1x1 = "Pergunte a outras pessoas, se você realmente quer saber alguma coisa";
          final1x1 = "Pergunte aos outros";
          respuesta1x2 = "Desculpe pelo inconveniente";
          dialogo1x2 = "Sem problemas garota do supermercado";
          final1x2 = "Estou ocupado";
        dialogo2 = "Tudo bem, desculpe se te ofendi, estou com um problema";
        // Respuesta 2
          respuesta2x1 = "Problema?";
          dialogo2x1 = "Sim, agora por causa da crise o dono da locadora quer fazer um 'ajuste inflacionário' e cobrar mais, enfim, tenho que resolver isso...";
          final2x1 = "Estou ocupado";
          respuesta2x2 = "Desculpe pelo inconveniente";
          dialogo2x2 = "Sem problemas garota do supermercado";
          final2x2 = "Estou ocupado";
        break;
      // Italiano
      case 3:
        // Introduccion
        introduccion = "Che c'è? Non vedi che sono occupato?";
        respuesta1 = "Sai qualcosa delle sparizioni?";
        respuesta2 = "Scusa per il disturbo";
        dialogo1 = "No, non lo so, non sono un poliziotto";
        // respuesta 1
          respuesta1x1 = "Capisco";
          dialogo1x1 = "Chiedi alle altre persone, se vuoi veramente sapere qualcosa";
          final1x1 = "Chiedi agli altri";
          respuesta1x2 = "Ci scusiamo per l'inconveniente";
          dialogo1x2 = "Nessun problema ragazza del supermercato";
          final1x2 = "Sono occupato";
        dialogo2 = "Va bene, scusa se ti ho offeso, ho un problema";
        // Respuesta 2
          respuesta2x1 = "Problema?";
          dialogo2x1 = "Sì, ora a causa della crisi il proprietario dell'affitto vuole fare un 'adeguamento inflazionistico' e far pagare di più, comunque, devo risolvere questo...";
          final2x1 = "Sono occupato";
          respuesta2x2 = "Ci scusiamo per l'inconveniente";
          dialogo2x2 = "Nessun problema ragazza del supermercato";
          final2x2 = "Sono occupato";
        break;
      // Frances
      case 4:
        // Introduccion
        introduccion = "Quoi de neuf\u00A0? Vous ne voyez pas que je suis occupé\u00A0?";
        respuesta1 = "Savez-vous quelque chose sur les disparitions\u00A0?";
        respuesta2 = "Désolé pour le dérangement";
        dialogo1 = "Non, je ne sais pas, je ne suis pas policier";
        // respuesta 1
          respuesta1x1 = "je vois";
          dialogo1x1 = "Demandez aux autres personnes si vous voulez vraiment savoir quelque chose";
          final1x1 = "Demandez aux autres";
          respuesta1x2 = "Désolé pour le dérangement";
          dialogo1x2 = "Aucun problème fille de supermarché";
          final1x2 = "Je suis occupé";
        dialogo2 = "Ça va, je suis désolé si je t'ai offensé, j'ai un problème";
        // Respuesta 2
          respuesta2x1 = "Problème\u00A0?";
          dialogo2x1 = "Oui, maintenant à cause de la crise, le propriétaire de la location veut faire un 'ajustement inflationniste' et facturer plus, de toute façon, je dois résoudre ce problème...";
          final2x1 = "Je suis occupé";
          respuesta2x2 = "Désolé pour le dérangement";
          dialogo2x2 = "Aucun problème fille de supermarché";
          final2x2 = "Je suis occupé";
        break;
      // Aleman
      case 5:
        // Introduccion
        introduccion = "Was ist los? Siehst du nicht, dass ich beschäftigt bin?";
        respuesta1 = "Wissen Sie etwas über das Verschwinden?";
        respuesta2 = "Entschuldigung für die Störung";
        dialogo1 = "Nein, ich weiß nicht, ich bin kein Polizist";
        // respuesta 1
          respuesta1x1 = "Ich verstehe";
          dialogo1x1 = "Frag die anderen Leute, wenn du wirklich etwas wissen willst";
          final1x1 = "Frag die anderen";
          respuesta1x2 = "Entschuldigung für die Unannehmlichkeiten";
          dialogo1x2 = "Kein Problem Supermarktmädchen";
          final1x2 = "Ich bin beschäftigt";
        dialogo2 = "Es ist okay, es tut mir leid, wenn ich dich beleidigt habe, ich habe ein Problem";
        // Respuesta 2
          respuesta2x1 = "Problem?";
          dialogo2x1 = "Ja, jetzt will der Vermieter wegen der Krise einen 'Inflationsausgleich' machen und mehr verlangen, ich muss das sowieso lösen...";
          final2x1 = "Ich bin beschäftigt";
          respuesta2x2 = "Entschuldigung für die Unannehmlichkeiten";
          dialogo2x2 = "Kein Problem, Supermarktmädchen";
          final2x2 = "Ich bin beschäftigt";
        break;
      // Ruso
      case 6:
        // Introduccion
        introduccion = "Как дела? Разве ты не видишь, что я занят?";
        respuesta1 = "Вы знаете что-нибудь об исчезновениях?";
        respuesta2 = "Извините за беспокойство";
        dialogo1 = "Нет, я не знаю, я не полицейский";
        // respuesta 1
          respuesta1x1 = "Понятно";
          dialogo1x1 = "Спросите других людей, если вы действительно хотите что-то узнать";
          final1x1 = "Спросить других";
          respuesta1x2 = "Извините за неудобства";
          dialogo1x2 = "Нет проблем, девушка из супермаркета";
          final1x2 = "Я занят";
        dialogo2 = "Все в порядке, извините, если я вас обидел, у меня проблема";
        // Respuesta 2
          respuesta2x1 = "Проблема?";
          dialogo2x1 = "Да, сейчас из-за кризиса владелец аренды хочет сделать 'инфляционную корректировку' и брать больше, в любом случае, я должен это решить...";
          final2x1 = "Я занят";
          respuesta2x2 = "Извините за неудобства";
          dialogo2x2 = "Нет проблем, девушка из супермаркета";
          final2x2 = "Я занят";
        break;
      // Chino
      case 7:
        // Introduccion
        introduccion = "怎么了？你没看到我很忙吗？";
        respuesta1 = "你知道失踪案吗？";
        respuesta2 = "抱歉打扰了";
        dialogo1 = "不，我不知道，我不是警察";
        // respuesta 1
          respuesta1x1 = "我明白了";
          dialogo1x1 = "问问其他人，如果你真的想知道某事";
          final1x1 = "问其他人";
          respuesta1x2 = "抱歉给您带来不便";
          dialogo1x2 = "没问题超市女孩";
          final1x2 = "我很忙";
        dialogo2 = "没关系，如果我冒犯了你，我很抱歉，我有一个问题";
        // Respuesta 2
          respuesta2x1 = "有问题吗？";
          dialogo2x1 = "是的，现在因为危机，出租屋的主人要进行'通货膨胀调整'并收取更多费用，无论如何，我必须解决这个......";
          final2x1 = "我很忙";
          respuesta2x2 = "抱歉给您带来不便";
          dialogo2x2 = "没问题超市女孩";
          final2x2 = "我很忙";
        break;
      // Japones
      case 8:
        // Introduccion
        introduccion = "お元気ですか？私が忙しいのがわかりますか?";
        respuesta1 = "失踪事件について何か知っていますか?";
        respuesta2 = "お手数をおかけして申し訳ありません";
        dialogo1 = "いいえ、わかりません。私は警察官ではありません";
        // respuesta 1
          respuesta1x1 = "なるほど";
          dialogo1x1 = "本当に知りたいことがあれば、他の人に聞いてください";
          final1x1 = "他の人に尋ねる";
          respuesta1x2 = "ご迷惑をおかけして申し訳ありません";
          dialogo1x2 = "問題ありませんスーパーマーケットの女の子";
          final1x2 = "忙しい";
        dialogo2 = "大丈夫です。気分を害した場合は申し訳ありません。問題があります";
        // Respuesta 2
          respuesta2x1 = "問題?";
          dialogo2x1 = "はい、危機のため、レンタルの所有者は「インフレ調整」を行い、より多くの料金を請求したいと考えています。とにかく、これを解決する必要があります...";
          final2x1 = "忙しい";
          respuesta2x2 = "ご迷惑をおかけして申し訳ありません";
          dialogo2x2 = "問題ありませんスーパーマーケットの女の子";
          final2x2 = "忙しい";
        break;
      // Coreano
      case 9:
        // Introduccion
        introduccion = "무슨 일이야? 내가 바쁜 거 안 보여?";
        respuesta1 = "실종에 대해 아는 것이 있습니까?";
        respuesta2 = "번거롭게 해서 죄송합니다";
        dialogo1 = "아니요, 모르겠습니다. 저는 경찰이 아닙니다.";
        // respuesta 1
          respuesta1x1 = "알겠습니다";
          dialogo1x1 = "정말 알고 싶은 것이 있으면 다른 사람에게 물어보세요";
          final1x1 = "다른 사람들에게 물어보세요";
          respuesta1x2 = "불편을 끼쳐드려 죄송합니다";
          dialogo1x2 = "슈퍼마켓 소녀는 문제 없습니다";
          final1x2 = "바쁘다";
        dialogo2 = "괜찮습니다. 기분이 상했다면 죄송합니다. 문제가 있습니다.";
        // Respuesta 2
          respuesta2x1 = "문제가 있습니까?";
          dialogo2x1 = "예, 이제 위기 때문에 임대인이 '인플레이션 조정'을 하고 더 많은 비용을 청구하기를 원합니다. 어쨌든 이 문제를 해결해야 합니다...";
          final2x1 = "바쁘다";
          respuesta2x2 = "불편을 끼쳐드려 죄송합니다";
          dialogo2x2 = "슈퍼마켓 소녀는 문제 없습니다";
          final2x2 = "바쁘다";
        break;
    }
  }
  private void SetCooldownTime(string texto)
  {
    if(texto.Length < 30)
    {
      cooldownTime = 2;
    }
    else if (texto.Length > 29 && texto.Length < 50)
    {
      cooldownTime = 3;
    }
    else if (texto.Length > 49 && texto.Length < 90)
    {
      cooldownTime = 4;
    }
    else if (texto.Length > 89)
    {
      cooldownTime = 5;
    }
  }
}
