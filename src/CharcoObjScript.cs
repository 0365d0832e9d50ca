/*
 * Drives one puddle on the floor. While the player holds the linked mop, clicks and walks,
 * Interaction raises ProgresoTrapeado, fades the puddle's material and wets the mop. At full
 * progress it hides the puddle and reports completion to the CharcoTareaScript on TareaParent. A
 * customer NPC that walks in while the puddle is still mostly untouched triggers one penalty
 * through MarketController and may speak a random complaint line. GenerateText rebuilds the
 * localized prompt and complaint texts from lang.LangIndex whenever they are needed. Start must
 * run before GenerateText, since Start sizes dgs to ten entries that GenerateText writes by index.
 */
using System.Collections.Generic;
using UnityEngine;

public class CharcoObjScript : MonoBehaviour
{
    public InputManager input;
    public MasterPlayer master;
    public LangController lang;
    public MarketController market;
    /// <summary>
    /// Guards the customer penalty so only one is charged per activation. OnEnable clears it, so a
    /// puddle reactivated later can penalize again.
    /// </summary>
    public bool penalizarOnce;
    public GameObject TareaParent;

    /// <summary>
    /// Ten complaint lines, filled per language by GenerateText. DialogoCharco picks one of them at
    /// random.
    /// </summary>
    [HideInInspector] public List<string> dgs = new List<string>();

    /// <summary>
    /// The mop object that must be the player's current inventory item for mopping to work. Its
    /// TrapeadorScript holds the wetness value Mojado, which is shared with the bucket.
    /// </summary>
    public GameObject Trapeador;
    TrapeadorScript traps;
    /// <summary>
    /// Cleaning progress from 0 to 1. It grows only while mopping; once it reaches 1 or more, the
    /// next Interaction completes the task and resets it to 0.
    /// </summary>
    public float ProgresoTrapeado;
    public AudioSource Sonido;
    public ParticleSystem particulas;
    /// <summary>
    /// Material instance taken from this object's renderer in Start. AtenuarColor lowers its alpha
    /// as the puddle is cleaned, which affects only this puddle.
    /// </summary>
    Material mat;

    /// <summary>
    /// Localized UI strings. Trapeando is the animated mopping label that Puntualizar switches
    /// among Trapendo1 to Trapendo4, which GenerateText builds from TrapeandoText plus zero to
    /// three dots.
    /// </summary>
    string Trapear;
    string TrapeandoText;
    string Trapeando;
    string Trapendo1;
    string Trapendo2;
    string Trapendo3;
    string Trapendo4;
    string Muevete;
    string TrapeadorSucio;

    private void Start()
    {
        mat = GetComponent<MeshRenderer>().material;
        traps = Trapeador.GetComponent<TrapeadorScript>();

        // Pre-fills dgs with ten entries so GenerateText can assign dgs[0] to dgs[9] by index;
        // assigning into an empty list would throw.
        for (int i = 0; i < 10; i++)
        {
            dgs.Add("");
        }
    }

    private void OnEnable()
    {
        // Re-arms the one-time penalty each time the puddle object is enabled, for example when
        // LimpiarTarea reactivates it.
        penalizarOnce = false;
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("InteractNPC"))
        {
            // Only a puddle that is less than 20% cleaned counts against the player. Once progress
            // passes 0.2, customers walk through without penalty.
            if (ProgresoTrapeado < 0.2f)
            {
                if (!penalizarOnce)
                {
                    // The collider must belong to a customer NPC. Other objects tagged InteractNPC
                    // are ignored and do not use up the one-time penalty.
                    if (other.gameObject.GetComponent<NPCClienteScript>() != null)
                    {
                        market.GenerateText();
                        //Penalizarpuntos
                        market.AñadirFalta(market.faltaClienteCharco);
                        // The complaint text is shown in the customer's thisColor. DialogoCharco
                        // shows nothing if the customer is 3 units or more from the player, but
                        // the penalty above is charged either way.
                        DialogoCharco(other.gameObject, other.gameObject.GetComponent<NPCClienteScript>().thisColor);
                        penalizarOnce = true;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Per-frame interaction handler for the puddle, with these cases. If the player holds nothing,
    /// or holds anything other than the mop, it clears the interaction UI and silences the effects.
    /// If the mop is held, progress is under 1 and Mojado is under 1, it shows the prompt and mops
    /// only while the player clicks and walks. If Mojado is 1 or more, mopping is blocked until the
    /// mop is dried at the bucket. If progress is 1 or more, the task completes.
    /// </summary>
    void Interaction()
    {
        if (master.inv.currentObj != null)
        {
            if (master.inv.currentObj == Trapeador)
            {
                // Rebuilds the prompt strings on every call so a language change takes effect
                // immediately.
                GenerateText();

                if (ProgresoTrapeado < 1f)
                {
                    // Mopping is blocked once the mop's wetness reaches 1. CubetaScript resets it
                    // to 0.
                    if (traps.Mojado < 1f)
                    {
                        if (!input.click)
                        {
                            master.ray.InfoText.text = Trapear;
                            master.ray.CrosshairRojo();
                            master.ray.radialBar.fillAmount = ProgresoTrapeado;
                            if (Sonido.isPlaying)
                            {
                                Sonido.Stop();
                            }
                            if (particulas.isPlaying)
                            {
                                particulas.Stop();
                            }
                        }
                        else
                        {
                            // Progress advances only while the player is both clicking and
                            // walking. Clicking while standing still shows the Muevete hint
                            // instead.
                            if (master.move.isWalking)
                            {
                                master.ray.CrosshairRojo();
                                Puntualizar();
                                master.ray.radialBar.fillAmount = ProgresoTrapeado;
                                master.ray.InfoText.text = Trapeando;
                                // At 0.075 per second, a puddle goes from 0 to 1 in about 13.3
                                // seconds of active mopping.
                                ProgresoTrapeado += Time.deltaTime * 0.075f;
                                AtenuarColor(ProgresoTrapeado);
                                // At 0.2 per second the mop reaches 1 after 5 seconds. A whole
                                // puddle (about 13.3 s of mopping) therefore needs the mop dried
                                // at the bucket at least twice.
                                traps.Mojado += Time.deltaTime * 0.2f;
                                // Playback starts only when it is not already running, so the
                                // sound and particles are not restarted every frame.
                                if (!Sonido.isPlaying)
                                {
                                    Sonido.Play();
                                }
                                if (!particulas.isPlaying)
                                {
                                    particulas.Play();
                                }
                            }
                            else
                            {
                                master.ray.InfoText.text = Muevete;
                                master.ray.CrosshairNormal();
                                master.ray.radialBar.fillAmount = ProgresoTrapeado;
                                if (Sonido.isPlaying)
                                {
                                    Sonido.Stop();
                                }
                                if (particulas.isPlaying)
                                {
                                    particulas.Stop();
                                }
                            }
                        }
                    }
                    else
                    {
                        master.ray.radialBar.fillAmount = ProgresoTrapeado;
                        master.ray.InfoText.text = TrapeadorSucio;
                        master.ray.CrosshairNormal();
                        if (Sonido.isPlaying)
                        {
                            Sonido.Stop();
                        }
                        if (particulas.isPlaying)
                        {
                            particulas.Stop();
                        }
                    }
                }
                else
                {
                    // Restores full opacity before hiding the puddle, because the same object and
                    // material are reused when LimpiarTarea reactivates it. Progress and the
                    // radial bar are reset to 0 for the same reason.
                    Color alpha = mat.color;
                    alpha.a = 1f;
                    mat.color = alpha;
                    master.ray.radialBar.fillAmount = 0f;
                    ProgresoTrapeado = 0f;
                    Sonido.Stop();
                    particulas.Stop();
                    traps.ActivarAura = false;
                    TareaParent.GetComponent<CharcoTareaScript>().CompletarTarea();
                    // Disabling the puddle stops further interaction and trigger checks, and
                    // OnEnable re-arms the penalty when it is reactivated.
                    gameObject.SetActive(false);
                }
            }
            else
            {
                // The player is holding some other item, so the puddle offers no interaction and
                // the mopping effects are stopped.
                master.ray.NoInteraccion();

                if (Sonido.isPlaying)
                {
                    Sonido.Stop();
                }
                if (particulas.isPlaying)
                {
                    particulas.Stop();
                }
            }
        }
        else
        {
            master.ray.NoInteraccion();

            if (Sonido.isPlaying)
            {
                Sonido.Stop();
            }
            if (particulas.isPlaying)
            {
                particulas.Stop();
            }
        }
    }

    /// <summary>
    /// Maps progress to alpha with Mathf.Lerp from 1 down to 0.2, so the puddle never fully
    /// vanishes while being mopped. For example, progress 0.5 gives alpha 0.6. Lerp clamps its
    /// factor to 0..1, so progress above 1 stays at 0.2.
    /// </summary>
    void AtenuarColor(float ProgresoAtenuado)
    {
        Color newColor = mat.color;
        newColor.a = Mathf.Lerp(1f, 0.2f, ProgresoAtenuado);
        mat.color = newColor;
    }

    /// <summary>
    /// Animates the mopping label. puntos climbs 0.25 per second and selects Trapendo1 to Trapendo4
    /// in quarter steps of about one second each, then wraps to 0 after about four seconds. For
    /// example, puntos 0.6 selects Trapendo3, which is "Mopping.." in English. Values of exactly
    /// 0.25, 0.5 or 0.75 match no branch and leave the label as it was.
    /// </summary>
    void Puntualizar()
    {
        if (puntos < 1f)
        {
            puntos += Time.deltaTime * 0.25f;

            if (puntos < 0.25f)
            {
                Trapeando = Trapendo1;
            }
            if (puntos > 0.25f && puntos < 0.5f)
            {
                Trapeando = Trapendo2;
            }
            if (puntos > 0.5f && puntos < 0.75f)
            {
                Trapeando = Trapendo3;
            }
            if (puntos > 0.75f)
            {
                Trapeando = Trapendo4;
            }
        }
        else
        {
            puntos = 0f;
        }
    }

    /// <summary>
    /// Timer for the label animation in Puntualizar, kept between frames. It runs from 0 up to
    /// about 1 before it wraps.
    /// </summary>
    float puntos;

    /// <summary>
    /// Shows a random complaint from the customer, but only when the customer is closer than 3
    /// world units to the player.
    /// </summary>
    void DialogoCharco(GameObject cliente, Color c)
    {
        if (Vector3.Distance(cliente.transform.position, master.gameObject.transform.position) < 3f)
        {
            // Refills dgs in the current language before picking, since only GenerateText writes
            // the lines.
            GenerateText();
            // Random.Range with int arguments excludes the upper bound, so pos is 0 to 9 for the
            // ten entries.
            int pos = Random.Range(0, dgs.Count);
            // The color is passed as a hex string with a leading '#'; for example, opaque red
            // becomes #FF0000FF.
            market.dialog.NewDialog(dgs[pos], "#" + ColorUtility.ToHtmlStringRGBA(c));
        }
    }

    /// <summary>
    /// Sets every localized string for LangIndex 0 to 9; any other index leaves the previous texts
    /// in place. The interact prompt is prefixed with input.InteractGeneric, and dgs must already
    /// hold ten entries.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                Trapear = input.InteractGeneric + "para trapear el piso";
                TrapeandoText = "Trapeando";
                Muevete = "Muevete mientras trapeas el piso";
                TrapeadorSucio = "El trapeador esta muy mojado, secalo con la cubeta";
                dgs[0] = "¿Un charco? Que supermercado mas sucio...";
                dgs[1] = "Maldicion, moje mis zapatos";
                dgs[2] = "¿Todavia no han secado este charco?";
                dgs[3] = "¿Es que no le pagan a nadie para que limpie estos charcos?";
                dgs[4] = "Hey, trabajadora, aqui hay un charco";
                dgs[5] = "Fantastico, ahora moje mis zapatos";
                dgs[6] = "¿Y la trabajadora de este supermercado?";
                dgs[7] = "¡Sequen este charco alguien se puede caer!";
                dgs[8] = "¡Hey! ¡Este charco es peligroso!";
                dgs[9] = "Desde que Fatima se fue este supermercado esta cada vez mas sucio...";
                break;

            case 1:
                Trapear = input.InteractGeneric + "to mop the floor";
                TrapeandoText = "Mopping";
                Muevete = "Move while mopping the floor";
                TrapeadorSucio = "The mop is very wet, dry it with the bucket";
                dgs[0] = "A puddle? What a dirty supermarket...";
                dgs[1] = "Damn, I wet my shoes";
                dgs[2] = "Hasn't this puddle been dried yet?";
                dgs[3] = "Don't they pay anyone to clean up these puddles?";
                dgs[4] = "Hey worker, there's a puddle here";
                dgs[5] = "Great, now I wet my shoes";
                dgs[6] = "And the worker of this supermarket?";
                dgs[7] = "Dry this puddle someone might fall in!";
                dgs[8] = "Hey! This puddle is dangerous!";
                dgs[9] = "Since Fatima left this supermarket is getting dirtier...";
                break;

            case 2:
                Trapear = input.InteractGeneric + "para esfregar o chão";
                TrapeandoText = "Esfregar";
                Muevete = "Move enquanto limpa o chão";
                TrapeadorSucio = "O esfregão está muito molhado, seque-o com o balde";
                dgs[0] = "Uma poça? Que supermercado sujo...";
                dgs[1] = "Droga, eu molhei meus sapatos";
                dgs[2] = "Esta poça ainda não secou?";
                dgs[3] = "Eles não pagam ninguém para limpar essas poças?";
                dgs[4] = "Ei trabalhador, tem uma poça aqui";
                dgs[5] = "Ótimo, agora eu molhei meus sapatos";
                dgs[6] = "E o trabalhador deste supermercado?";
                dgs[7] = "Seque esta poça em que alguém pode cair!";
                dgs[8] = "Ei! Esta poça é perigosa!";
                dgs[9] = "Desde que a Fátima saiu este supermercado está cada vez mais sujo...";
                break;

            case 3:
                Trapear = input.InteractGeneric + "lavare il pavimento";
                TrapeandoText = "Mopping";
                Muevete = "Muoviti mentre lavi il pavimento";
                TrapeadorSucio = "Il mocio è molto bagnato, asciugalo col secchio";
                dgs[0] = "Una pozzanghera? Che sporco supermercato...";
                dgs[1] = "Accidenti, mi sono bagnato le scarpe";
                dgs[2] = "Questa pozzanghera non è stata ancora asciugata?";
                dgs[3] = "Non pagano nessuno per ripulire queste pozzanghere?";
                dgs[4] = "Ehi lavoratore, c'è una pozzanghera qui";
                dgs[5] = "Ottimo, ora mi sono bagnato le scarpe";
                dgs[6] = "E l'operaio di questo supermercato?";
                dgs[7] = "Asciuga questa pozzanghera in cui potrebbe cadere qualcuno!";
                dgs[8] = "Ehi! Questa pozzanghera è pericolosa!";
                dgs[9] = "Da quando Fatima se n'è andata questo supermercato sta diventando sempre più sporco...";
                break;

            case 4:
                Trapear = input.InteractGeneric + "pour nettoyer le sol";
                TrapeandoText = "Passer la serpillière";
                Muevete = "Déplacez-vous en passant la serpillière";
                TrapeadorSucio = "La vadrouille est très humide, séchez-la avec le seau";
                dgs[0] = "Une flaque d'eau\u00A0? Quel sale supermarché...";
                dgs[1] = "Merde, j'ai mouillé mes chaussures";
                dgs[2] = "Cette flaque n'a-t-elle pas encore été séchée ?";
                dgs[3] = "Ils ne paient personne pour nettoyer ces flaques ?";
                dgs[4] = "Hey travailleur, il y a une flaque d'eau ici";
                dgs[5] = "Génial, maintenant je mouille mes chaussures";
                dgs[6] = "Et l'employé de ce supermarché ?";
                dgs[7] = "Assèche cette flaque dans laquelle quelqu'un pourrait tomber !";
                dgs[8] = "Hé ! Cette flaque est dangereuse !";
                dgs[9] = "Depuis le départ de Fatima, ce supermarché devient de plus en plus sale...";
                break;

            case 5:
                Trapear = input.InteractGeneric + "um den Boden zu wischen";
                TrapeandoText = "Wischen";
                Muevete = "Bewege dich, während du den Boden wischst";
                TrapeadorSucio = "Der Mop ist sehr nass, trockne ihn mit dem Eimer";
                dgs[0] = "Eine Pfütze? Was für ein dreckiger Supermarkt …";
                dgs[1] = "Verdammt, ich habe meine Schuhe nass gemacht";
                dgs[2] = "Ist diese Pfütze noch nicht getrocknet?";
                dgs[3] = "Bezahlen sie niemanden dafür, diese Pfützen aufzuräumen?";
                dgs[4] = "Hey Arbeiter, hier ist eine Pfütze";
                dgs[5] = "Toll, jetzt habe ich meine Schuhe nass gemacht";
                dgs[6] = "Und der Arbeiter dieses Supermarkts?";
                dgs[7] = "Trockne diese Pfütze, in die jemand fallen könnte!";
                dgs[8] = "Hey! Diese Pfütze ist gefährlich!";
                dgs[9] = "Seit Fatima weg ist, wird dieser Supermarkt immer schmutziger …";
                break;

            case 6:
                Trapear = input.InteractGeneric + "вымыть пол";
                TrapeandoText = "Вытирание";
                Muevete = "Двигайтесь, вытирая пол";
                TrapeadorSucio = "Швабра очень мокрая, вытрите ее ведром";
                dgs[0] = "Лужа? Какой грязный супермаркет...";
                dgs[1] = "Блин, я намочил ботинки";
                dgs[2] = "Эта лужа еще не высохла?";
                dgs[3] = "Разве они никому не платят за уборку этих луж?";
                dgs[4] = "Эй, рабочий, здесь лужа";
                dgs[5] = "Отлично, теперь я намочил ботинки";
                dgs[6] = "А работник этого супермаркета?";
                dgs[7] = "Высушите эту лужу, в которую кто-нибудь может упасть!";
                dgs[8] = "Эй! Эта лужа опасна!";
                dgs[9] = "С тех пор, как Фатима ушла, этот супермаркет стал грязнее...";
                break;

            case 7:
                Trapear = input.InteractGeneric + "拖地";
                TrapeandoText = "拖地";
                Muevete = "一边拖地一边移动";
                TrapeadorSucio = "拖把很湿，用水桶擦干";
                dgs[0] = "水坑？多么肮脏的超市......";
                dgs[1] = "该死，我把鞋子弄湿了";
                dgs[2] = "这个水坑还没干吗？";
                dgs[3] = "他们没有花钱请人清理这些水坑吗？";
                dgs[4] = "嘿，工人，这里有一个水坑";
                dgs[5] = "太好了，我现在鞋子湿了";
                dgs[6] = "这家超市的工作人员呢？";
                dgs[7] = "擦干这个可能有人掉进去的水坑！";
                dgs[8] = "嘿！这个水坑很危险！";
                dgs[9] = "自从法蒂玛离开后，这家超市就变得更脏了......";
                break;

            case 8:
                Trapear = input.InteractGeneric + "床をモップする";
                TrapeandoText = "モップ";
                Muevete = "床をモップしながら移動";
                TrapeadorSucio = "モップは非常に濡れています。バケツで乾かしてください";
                dgs[0] = "水たまり？なんて汚いスーパーマーケットだ…";
                dgs[1] = "くそー、靴を濡らしてしまった";
                dgs[2] = "この水たまりはまだ乾いていませんか?";
                dgs[3] = "この水たまりを掃除するために彼らは誰にもお金を払っていないのですか?";
                dgs[4] = "作業員さん、ここに水たまりがあります";
                dgs[5] = "素晴らしい、今靴を濡らしました";
                dgs[6] = "それで、このスーパーマーケットの従業員は？";
                dgs[7] = "誰かが落ちるかもしれないこの水たまりを乾かしてください!";
                dgs[8] = "おい! この水たまりは危険だ!";
                dgs[9] = "ファティマが去って以来、このスーパーマーケットはさらに汚くなっています...";
                break;

            case 9:
                Trapear = input.InteractGeneric + "바닥 걸레질";
                TrapeandoText = "청소";
                Muevete = "바닥을 걸레질하면서 이동";
                TrapeadorSucio = "대걸레가 매우 젖었습니다. 양동이로 말리십시오.";
                dgs[0] = "물웅덩이? 더러운 슈퍼마켓이라니...";
                dgs[1] = "젠장, 신발이 젖었어";
                dgs[2] = "이 웅덩이가 아직 마르지 않았습니까?";
                dgs[3] = "이 웅덩이를 청소하기 위해 누구에게도 비용을 지불하지 않습니까?";
                dgs[4] = "야 작업자, 여기 웅덩이가 있어";
                dgs[5] = "좋습니다. 이제 신발이 젖었습니다.";
                dgs[6] = "그리고 이 슈퍼마켓의 직원은?";
                dgs[7] = "누군가 빠질 수 있는 이 웅덩이를 말려주세요!";
                dgs[8] = "야! 이 웅덩이는 위험해!";
                dgs[9] = "파티마가 떠난 이후로 이 슈퍼마켓은 점점 더 더러워지고 있습니다...";
                break;
        }
        // The four animation frames are derived after the switch from whatever TrapeandoText the
        // language set. English, for example, gives Mopping, Mopping., Mopping.. and Mopping....
        Trapendo1 = TrapeandoText;
        Trapendo2 = TrapeandoText + ".";
        Trapendo3 = TrapeandoText + "..";
        Trapendo4 = TrapeandoText + "...";
    }
}
