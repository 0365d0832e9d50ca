/*
 * Runs a branching, multilingual conversation with a non-player character that ends by paying the
 * player and leaving a fixed closing line. StartInteraction takes control from the player, records
 * the character's pose and calls Introduccion. Each dialog step shows a line, sets the reply
 * buttons to the next step and locks those buttons for a time based on the line's length. Both
 * final steps pay out, record the closing line and schedule Liberar, which hands control back and
 * restores the pose. After that, Interaction only repeats the closing line on a click.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using RootMotion.FinalIK;
using UnityEngine.Serialization;

public class ParkFinalDialParte2 : MonoBehaviour
{
    /// <summary>
    /// Its LangIndex picks which case of GenerateText fills the dialog strings.
    /// </summary>
    public LangController lang;
    public MasterPlayer master;
    public InputManager input;
    public DialogoScript dialogScript;
    /// <summary>
    /// Found on this same GameObject in Start. With animarCabeza set, LiberarCabeza needs this
    /// component to be present.
    /// </summary>
    private LookAtIK lookik;
    private Animator anim;

    [Header("Booleans")]
    public bool interaccionFinalizada;
    /// <summary>
    /// Cleared by StartInteraction and set again two seconds after Liberar. While false,
    /// Interaction shows the no-interaction crosshair.
    /// </summary>
    public bool puedeInteractuar;

    [Header("Interaccion con el personaje")]
    public bool animarCuerpo;
    public bool animarCabeza;

    public BotonesDecisionesScript decisiones;

    /// <summary>
    /// Passed with every line to dialogScript.NewDialog.
    /// </summary>
    public string HEXColor;
    /// <summary>
    /// Recorded in StartInteraction before any turning, and restored by RegresarRotacion during
    /// Liberar.
    /// </summary>
    [HideInInspector] public Quaternion originalRotation;
    /// <summary>
    /// Name of the clip playing on layer 0 when the conversation starts. Liberar plays it again by
    /// name.
    /// </summary>
    [HideInInspector] public string originalAnimation;
    /// <summary>
    /// Holds the closing line of whichever ending the player reached.
    /// </summary>
    [HideInInspector] public string finalDialogo;
    /// <summary>
    /// Seconds that SetCooldownTime derives from the current line. The next Invoke call uses it as
    /// its delay, so SetCooldownTime must run first each time.
    /// </summary>
    float cooldownTime;
    public UIDineroScript dinero;

    /// <summary>
    /// All of these are filled together by GenerateText for the current language. The dialog steps
    /// after Introduccion read them without refilling them.
    /// </summary>
    private string introduccion,respuesta1,respuesta2,dialogo1,respuesta1x1,respuesta1x2,dialogo2,respuesta2x1,respuesta2x2,dialogo2x1,final2x1,dialogo2x2,final2x2;

    // Start is called before the first frame update
    void Start()
    {
        // The same GameObject must also carry the Animator used throughout and the LookAtIK used
        // by the head coroutines.
        lookik = gameObject.GetComponent<LookAtIK>();
        anim = gameObject.GetComponent<Animator>();
    }

    public void Interaction()
    {
        if (puedeInteractuar)
        {
            if (interaccionFinalizada)
            {
                // Runs every time this method is called while the conversation is finished and
                // available, whether or not there is a click.
                master.ray.CrosshairRojo();


                if (input.clickOnce)
                {
                    // finalDialogo is only set by the two ending branches. If it is still empty,
                    // final2x1 is used, once GenerateText has filled it.
                    if (finalDialogo == "" || finalDialogo == null)
                    {
                        GenerateText();
                        // Without this, a finished conversation with no recorded ending would pass
                        // a null or empty line to NewDialog.
                        finalDialogo = final2x1;
                    }
                    dialogScript.NewDialog(finalDialogo,HEXColor);
                    // Leaves right after the closing line, so a click on a finished conversation
                    // does nothing more.
                    return;
                }
            }
        }
        else
        {
            // Reached only when puedeInteractuar is false, such as during the conversation and the
            // two seconds after Liberar. If the character can interact but the conversation is not
            // finished, this method does nothing.
            master.ray.NoInteraccion();
        }
    }

    public void StartInteraction()
    {
        // The cursor is freed so the player can click the decision buttons. Liberar reverses all
        // three settings.
        master.Interactuando = true;
        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        // Looks up the named bone path under this character. master uses its transform as the
        // point to turn the player's body and camera toward.
        Transform direccion = gameObject.transform.Find("mixamorig:Hips/mixamorig:Spine/mixamorig:Spine1/mixamorig:Spine2");

        master.GirarCuerpo(direccion, 2f);
        master.GirarCamara(direccion, 2f);
        originalRotation = gameObject.transform.rotation;

        // Layer 0 must be playing at least one clip here, because element 0 is read with no length
        // check.
        AnimatorClipInfo[] animState = anim.GetCurrentAnimatorClipInfo(0);
        originalAnimation = animState[0].clip.name;
        if (animarCuerpo)
        {
            
            // Starts turning the character toward the player before it switches to Idle1.
            StartCoroutine(GirarCuerpo(master.gameObject.transform, 2f));
            anim.Play("Idle1");
        }

        // Cleared before the dialog opens, so Interaction stops offering the character until
        // Liberar restores it.
        puedeInteractuar = false;
        Introduccion();
    }
    
    public void Introduccion()
    {
        // The text is built once per conversation here, in the language selected at that moment.
        GenerateText();
        dialogScript.NewDialog(introduccion,HEXColor);
        SetCooldownTime(introduccion);
        // Both buttons lead to Dialogo1, so this step shows two replies without branching.
        // Dialogo1 does the same for Dialogo2.
        decisiones.Nuevas2Decisiones(Dialogo1,Dialogo1,respuesta1,respuesta2);
        // The buttons are set up first and then disabled. ActivarBotones is invoked by name on
        // decisiones after cooldownTime, so the player cannot answer before the line has been
        // shown for its length-based time. For example, a 100-character line waits 5 seconds.
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    public void Dialogo1()
    {
        dialogScript.NewDialog(dialogo1,HEXColor);
        SetCooldownTime(dialogo1);
        decisiones.Nuevas2Decisiones(Dialogo2,Dialogo2,respuesta1x1,respuesta1x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    public void Dialogo2()
    {
        dialogScript.NewDialog(dialogo2,HEXColor);
        SetCooldownTime(dialogo2);
        // This is the only branch point. The first reply leads to Dialogo2x1 and the second to
        // Dialogo2x2.
        decisiones.Nuevas2Decisiones(Dialogo2x1,Dialogo2x2,respuesta2x1,respuesta2x2);
        decisiones.DeshabilitarBotones();
        decisiones.Invoke("ActivarBotones",cooldownTime);
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
    }

    public void Dialogo2x1()
    {
        dialogScript.NewDialog(dialogo2x1,HEXColor);
        SetCooldownTime(dialogo2x1);
        // Ending step with no further choices. The buttons are cleared and disabled, and Liberar
        // runs after the line's cooldown instead of ActivarBotones.
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        // Both endings grant the same 100, and each sets its own closing line before marking the
        // conversation finished.
        dinero.NuevoDinero(100);
        finalDialogo = final2x1;
        interaccionFinalizada = true;
    }

    public void Dialogo2x2()
    {
        dialogScript.NewDialog(dialogo2x2,HEXColor);
        SetCooldownTime(dialogo2x2);
        decisiones.Limpiar();
        Invoke("Liberar",cooldownTime);
        decisiones.DeshabilitarBotones();
        if (animarCuerpo)
        {
            HablarAnimacion();
        }
        dinero.NuevoDinero(100);
        finalDialogo = final2x2;
        interaccionFinalizada = true;
    }
    
    /// <summary>
    /// Returns the player to normal play: the cursor is hidden and locked, movement and camera
    /// control resume, and the character's pose is restored if it was changed.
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
            StartCoroutine(RegresarRotacion(originalRotation));
            // Plays the clip name recorded in StartInteraction while the rotation eases back over
            // about two seconds.
            anim.Play(originalAnimation);
        }

        if (animarCabeza)
        {
            StartCoroutine(LiberarCabeza());
        }
        // Re-enables interaction two seconds later, which leaves time for the body and head to
        // settle before Interaction can respond again.
        Invoke("PuedeInteractuar",2);
    }

    public void PuedeInteractuar()
    {
        puedeInteractuar = true;
    }
    
    /// <summary>
    /// Triggers a random talk gesture through the Animator's "Talk" integer. The parameter is reset
    /// to 0 after 1.5 seconds so the gesture does not keep playing.
    /// </summary>
    public void HablarAnimacion()
    {
        // The integer form of Random.Range excludes its upper bound, so animacion is 1 to 6 and
        // one of the six cases always runs.
        int animacion = Random.Range(1,7);
        switch (animacion)
        {
            case 1:
                anim.SetInteger("Talk",animacion);
                Invoke("ResetAnimacion",1.5f);
                break;
            case 2:
                anim.SetInteger("Talk",animacion);
                Invoke("ResetAnimacion",1.5f);
                break;
            case 3:
                anim.SetInteger("Talk",animacion);
                Invoke("ResetAnimacion",1.5f);
                break;
            case 4:
                anim.SetInteger("Talk",animacion);
                Invoke("ResetAnimacion",1.5f);
                break;
            case 5:
                anim.SetInteger("Talk",animacion);
                Invoke("ResetAnimacion",1.5f);
                break;
            case 6:
                anim.SetInteger("Talk",animacion);
                Invoke("ResetAnimacion",1.5f);
                break;
        }
    }
    void ResetAnimacion()
    {
        anim.SetInteger("Talk",0);

    }
    
    /// <summary>
    /// Fades the look-at weight down at 2 per second, one step per frame, so a full weight of 1
    /// reaches zero in about half a second.
    /// </summary>
    IEnumerator LiberarCabeza()
    {
        while (lookik.solver.IKPositionWeight > 0.0001f)
        {
            lookik.solver.IKPositionWeight -= Time.deltaTime * 2;
            yield return null;
        }
    }
    
    /// <summary>
    /// Each frame, the character looks at a point that slides from the child "Frente" toward the
    /// target. The target is flattened to this character's own height, so the turn stays on the
    /// horizontal plane.
    /// </summary>
    IEnumerator GirarCuerpo(Transform direccion, float tiempo)
    {
        
        float i = 0;
        // Read once, so the start point of the interpolation is where "Frente" was when the turn
        // began.
        var frente = gameObject.transform.Find("Frente").position;
        var newdireccion = new Vector3(direccion.transform.position.x,gameObject.transform.position.y,direccion.transform.position.z);

        while (i < .9999f)
        {
            transform.LookAt(Vector3.Lerp(frente, newdireccion, i));
            // i grows by deltaTime times tiempo. With the value 2 that StartInteraction passes,
            // the turn finishes in about half a second.
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }
        
    /// <summary>
    /// Sets the look-at target, then raises the IK weight from 0 toward 1 over roughly 1/tiempo
    /// seconds. This is the reverse of LiberarCabeza.
    /// </summary>
    IEnumerator GirarCabeza(Transform direccion, float tiempo)
    {
        float i = 0;
        lookik.solver.target = direccion;
        while (i < .9999f)
        {
            lookik.solver.IKPositionWeight = i;
            i += Time.deltaTime * tiempo;
            yield return null;
        }
    }

    IEnumerator RegresarRotacion(Quaternion rot)
    {
        float i = 0;
        while (i < .9999f)
        {
            // Interpolates from the current rotation rather than a fixed start, with a growing t.
            // At i = 0.5, for example, half of the remaining gap is closed in that frame, so the
            // turn ends faster than a linear blend would.
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation,rot,i);
            // At 0.5 per second, the loop runs for about two seconds, which matches the delay
            // before PuedeInteractuar.
            i += Time.deltaTime * .5f;
            yield return null;
        }
    }

    private void GenerateText()
    {
        // Each case fills every dialog field in one language. An index outside 0 to 9 leaves the
        // fields as they were, which is null before any case has run.
        switch (lang.LangIndex)
        {
            case 0:
                introduccion = "Ya entiendo... Entonces el gerente era el musculo de todo, y las jovenes iban no solo a Corea, sino a otros paises Asiaticos";
                respuesta1 = "Asi es";
                respuesta2 = "¿Que haras con este informacion?";
                dialogo1 = "Enviare esta informacion a la policia Coreana, esto nos ayudara mucho, muchisimas gracias, eres una chica valiente";
                respuesta1x1 = "¿Que saben ustedes hasta ahora?";
                respuesta1x2 = "¿Han logrado rescatar a alguien en Corea?";
                dialogo2 = "Hemos arrestado a muchas personas, y hemos rescatado a otras, asi es, con esta informacion, tendremos el trabajo mas facil";
                respuesta2x1 = "¿Han rescatado a alguien llamada 'Fatima'?";
                dialogo2x1 = "Fatima, la rescatamos, si, esta bajo custodia de la policia Coreana... Por cierto, toma esto como agradecimiento por todo";
                final2x1 = "Muchas gracias por todo, Talvator";
                respuesta2x2 = "¿Han rescatado a una chica Argentina?";
                dialogo2x2 = "¿Una chica Argentina? Me temo que no, no he escuchado nada... Por cierto, toma esto como agradecimiento por todo";
                final2x2 = "Muchas gracias por todo, Talvator";
                break;
            case 1:
                introduccion = "I understand... So the manager was the muscle of everything, and the girls went not only to Korea, but to other Asian countries";
                respuesta1 = "That's right";
                respuesta2 = "What will you do with this information?";
                dialogo1 = "I will send this information to the Korean police, this will help us a lot, thank you very much, you are a brave girl";
                respuesta1x1 = "What do you know so far?";
                respuesta1x2 = "Have you managed to rescue someone in Korea?";
                dialogo2 = "We have arrested many people, and we have rescued others, that's right, with this information, our job will be easier";
                respuesta2x1 = "Have you rescued someone named 'Fatima'?";
                dialogo2x1 = "Fatima, we rescued her, yes, she is in the custody of the Korean police... By the way, take this as thanks for everything";
                final2x1 = "Thank you very much for everything, Talvator";
                respuesta2x2 = "Have they rescued an Argentine girl?";
                dialogo2x2 = "An Argentinian girl? I'm afraid not, I haven't heard anything... By the way, take this as thanks for everything";
                final2x2 = "Thank you very much for everything, Talvator";
                break;
            case 2:
                introduccion = "Eu entendo... Então o gerente era o músculo de tudo, e as meninas não só iam para a Coréia, mas para outros países asiáticos";
                respuesta1 = "Isso mesmo";
                respuesta2 = "O que você fará com esta informação?";
                dialogo1 = "Vou enviar essas informações para a polícia coreana, isso vai nos ajudar muito, muito obrigado, você é uma garota corajosa";
                respuesta1x1 = "O que você sabe até agora?";
                respuesta1x2 = "Você conseguiu resgatar alguém na Coréia?";
                dialogo2 = "Já prendemos muitas pessoas, e resgatamos outras, isso mesmo, com essas informações nosso trabalho ficará mais fácil";
                respuesta2x1 = "Você resgatou alguém chamado 'Fátima'?";
                dialogo2x1 = "Fátima, nós a resgatamos, sim, ela está sob custódia da polícia coreana... A propósito, entenda isso como um agradecimento por tudo";
                final2x1 = "Muito obrigado por tudo, Talvator";
                respuesta2x2 = "Eles resgataram uma menina argentina?";
                dialogo2x2 = "Uma garota argentina? Receio que não, não ouvi nada... A propósito, entenda isso como um agradecimento por tudo";
                final2x2 = "Muito obrigado por tudo, Talvator";
                break;
            case 3:
                introduccion = "Capisco... Quindi il manager era il muscolo di tutto, e le ragazze andavano non solo in Corea, ma anche in altri paesi asiatici";
                respuesta1 = "Esatto";
                respuesta2 = "Cosa farai con queste informazioni?";
                dialogo1 = "Invierò queste informazioni alla polizia coreana, questo ci aiuterà molto, grazie mille, sei una ragazza coraggiosa";
                respuesta1x1 = "Cosa sai finora?";
                respuesta1x2 = "Sei riuscito a salvare qualcuno in Corea?";
                dialogo2 = "Abbiamo arrestato molte persone, e ne abbiamo salvate altre, è vero, con queste informazioni il nostro lavoro sarà più facile";
                respuesta2x1 = "Hai salvato qualcuno di nome 'Fatima'?";
                dialogo2x1 = "Fatima, l'abbiamo salvata, sì, è sotto la custodia della polizia coreana... A proposito, prendilo come ringraziamento di tutto";
                final2x1 = "Grazie mille per tutto, Talvator";
                respuesta2x2 = "Hanno salvato una ragazza argentina?";
                dialogo2x2 = "Una ragazza argentina? Temo di no, non ho sentito niente... A proposito, prendilo come un ringraziamento di tutto";
                final2x2 = "Grazie mille per tutto, Talvator";
                break;
            case 4:
                introduccion = "Je comprends... Donc le manager était le muscle de tout, et les filles sont allées non seulement en Corée, mais dans d'autres pays asiatiques";
                respuesta1 = "C'est vrai";
                respuesta2 = "Qu'allez-vous faire de ces informations\u00A0?";
                dialogo1 = "Je vais envoyer cette information à la police coréenne, cela nous aidera beaucoup, merci beaucoup, vous êtes une fille courageuse";
                respuesta1x1 = "Que savez-vous jusqu'à présent\u00A0?";
                respuesta1x2 = "Avez-vous réussi à sauver quelqu'un en Corée\u00A0?";
                dialogo2 = "Nous avons arrêté de nombreuses personnes et nous en avons sauvé d'autres, c'est vrai, avec cette information, notre travail sera plus facile";
                respuesta2x1 = "Avez-vous secouru quelqu'un nommé 'Fatima'?";
                dialogo2x1 = "Fatima, nous l'avons sauvée, oui, elle est sous la garde de la police coréenne... Au fait, prenez ceci comme un remerciement pour tout";
                final2x1 = "Merci beaucoup pour tout, Talvator";
                respuesta2x2 = "Est-ce qu'ils ont secouru une fille argentine ?";
                dialogo2x2 = "Une fille argentine\u00A0? J'ai peur que non, je n'ai rien entendu... Au fait, prends ça comme un remerciement pour tout";
                final2x2 = "Merci beaucoup pour tout, Talvator";
                break;
            case 5:
                introduccion = "Ich verstehe... Der Manager war also der Motor von allem, und die Mädchen gingen nicht nur nach Korea, sondern auch in andere asiatische Länder";
                respuesta1 = "Das stimmt";
                respuesta2 = "Was werden Sie mit diesen Informationen machen?";
                dialogo1 = "Ich werde diese Informationen an die koreanische Polizei senden, das wird uns sehr helfen, vielen Dank, Sie sind ein mutiges Mädchen";
                respuesta1x1 = "Was weißt du bisher?";
                respuesta1x2 = "Haben Sie es geschafft, jemanden in Korea zu retten?";
                dialogo2 = "Wir haben viele Menschen verhaftet und andere gerettet, das stimmt, mit diesen Informationen wird unsere Arbeit einfacher";
                respuesta2x1 = "Haben Sie jemanden namens ‚Fatima‘ gerettet?";
                dialogo2x1 = "Fatima, wir haben sie gerettet, ja, sie ist in der Obhut der koreanischen Polizei... Verstehe das übrigens als Dank für alles";
                final2x1 = "Vielen Dank für alles, Talvator";
                respuesta2x2 = "Haben sie ein argentinisches Mädchen gerettet?";
                dialogo2x2 = "Ein argentinisches Mädchen? Ich fürchte nicht, ich habe noch nichts gehört ... Verstehe das übrigens als Dankeschön für alles";
                final2x2 = "Vielen Dank für alles, Talvator";
                break;
            case 6:
                introduccion = "Я понимаю... Так что менеджер был мускулом всего, и девушки ездили не только в Корею, но и в другие азиатские страны";
                respuesta1 = "Верно";
                respuesta2 = "Что вы будете делать с этой информацией?";
                dialogo1 = "Я отправлю эту информацию в полицию Кореи, это нам очень поможет, большое спасибо, вы смелая девушка";
                respuesta1x1 = "Что вы уже знаете?";
                respuesta1x2 = "Вам удалось кого-нибудь спасти в Корее?";
                dialogo2 = "Мы многих арестовали, других спасли, верно, с этой информацией нам будет легче работать";
                respuesta2x1 = "Вы спасли кого-то по имени 'Фатима'?";
                dialogo2x1 = "Фатима, мы ее спасли, да, она находится под стражей корейской полиции... Кстати, примите это как благодарность за все";
                final2x1 = "Большое спасибо за все, Лорена";
                respuesta2x2 = "Они спасли аргентинскую девушку?";
                dialogo2x2 = "Аргентинская девушка? Боюсь, что нет, я ничего не слышал... Кстати, примите это как благодарность за все";
                final2x2 = "Большое спасибо за все, Лорена";
                break;
            case 7:
                introduccion = "我明白......所以经理是一切的推动者，女孩们不仅去了韩国，还去了其他亚洲国家";
                respuesta1 = "没错";
                respuesta2 = "你将如何处理这些信息？";
                dialogo1 = "我会将这些信息发送给韩国警方，这对我们有很大帮助，非常感谢你，你是一个勇敢的女孩";
                respuesta1x1 = "到目前为止你知道什么？";
                respuesta1x2 = "你在韩国救过某人吗？";
                dialogo2 = "我们逮捕了很多人，也救了很多人，是的，有了这些信息，我们的工作会更容易";
                respuesta2x1 = "你救过一个叫‘法蒂玛’的人吗？";
                dialogo2x1 = "法蒂玛，我们救了她，是的，她被韩国警方拘留了......顺便说一句，以此作为对一切的感谢";
                final2x1 = "非常感谢你所做的一切，洛雷娜";
                respuesta2x2 = "他们救了一个阿根廷女孩吗？";
                dialogo2x2 = "阿根廷女孩？恐怕不是，我什么都没听到......顺便说一句，以此作为对一切的感谢";
                final2x2 = "非常感谢你所做的一切，洛雷娜";
                break;
            case 8:
                introduccion = "わかりました...つまり、マネージャーがすべての責任者であり、女の子たちは韓国だけでなく他のアジアの国にも行きました。";
                respuesta1 = "その通りです";
                respuesta2 = "この情報をどうしますか?";
                dialogo1 = "この情報を韓国の警察に送ります。これは私たちにとって非常に役立ちます、ありがとう、あなたは勇敢な女の子です。";
                respuesta1x1 = "これまでに何を知っていますか?";
                respuesta1x2 = "韓国で誰かを救出することはできましたか?";
                dialogo2 = "私たちは多くの人を逮捕し、他の人を救出してきました。そうです、この情報があれば、私たちの仕事はより簡単になります。";
                respuesta2x1 = "「ファティマ」という名前の人を救出しましたか?";
                dialogo2x1 = "ファティマ、私たちは彼女を救出しました、はい、彼女は韓国警察に拘留されています...ところで、これをすべての感謝として受け取ってください";
                final2x1 = "いつもありがとう、ロレーナ";
                respuesta2x2 = "彼らはアルゼンチン人の少女を救出しましたか?";
                dialogo2x2 = "アルゼンチンの女の子? 残念ですが、何も聞いていません...ところで、これは今までの感謝として受け取ってください";
                final2x2 = "いつもありがとう、ロレーナ";
                break;
            case 9:
                introduccion = "알겠습니다... 그래서 매니저가 모든 것의 근육이었고 소녀들은 한국뿐만 아니라 다른 아시아 국가로 갔다";
                respuesta1 = "맞습니다";
                respuesta2 = "이 정보로 무엇을 하시겠습니까?";
                dialogo1 = "이 정보를 한국 경찰에 보내겠습니다. 많은 도움이 될 것입니다. 감사합니다. 용감한 소녀입니다.";
                respuesta1x1 = "지금까지 무엇을 알고 있습니까?";
                respuesta1x2 = "한국에서 구출해보셨나요?";
                dialogo2 = "우리는 많은 사람들을 체포했고 다른 사람들을 구출했습니다. 맞습니다. 이 정보가 있으면 작업이 더 쉬워질 것입니다.";
                respuesta2x1 = "'파티마'라는 이름의 사람을 구했습니까?";
                dialogo2x1 = "파티마, 우리는 그녀를 구출했습니다. 네, 그녀는 한국 경찰에 구금되어 있습니다... 그런데, 모든 것에 대한 감사로 여기십시오.";
                final2x1 = "모든 것에 대해 대단히 감사합니다, Talvator";
                respuesta2x2 = "아르헨티나 소녀를 구했습니까?";
                dialogo2x2 = "아르헨티나 여자라고요? 죄송합니다. 아무 소리도 못 들었거든요... 그건 그렇고, 이걸 모든 것에 대한 감사로 여기세요";
                final2x2 = "모든 것에 대해 대단히 감사합니다, Talvator";
                break;
        }
    }
    
    /// <summary>
    /// Maps a line's character count to a wait in seconds: under 30 gives 2, 30 to 49 gives 3, 50
    /// to 89 gives 4, and 90 or more gives 5. For example, "Asi es" has 6 characters and gets 2
    /// seconds.
    /// </summary>
    void SetCooldownTime(string texto)
    {
        // Length counts UTF-16 characters. Lines in Chinese, Japanese or Korean have fewer
        // characters for the same content, so they tend to get shorter waits. A null texto would
        // throw here.
        if (texto.Length < 30)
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
        else if(texto.Length > 89)
        {
            cooldownTime = 5;
        }
    }

}
