/*
 * Handles sweeping one dirt patch with the broom. While the player holds Escoba, each Interaction
 * call does one of three things: it shows a prompt, asks the player to move, or, with the button
 * held while walking, plays sound and particles, grows ProgresoBarrido and fades the material's
 * alpha. When progress reaches 1, the patch restores its look, sends CompletarTarea to TareaParent
 * and deactivates itself. Prompt texts are rebuilt from lang.LangIndex on each call made with the
 * broom in hand.
 */
using TMPro;
using UnityEngine;

public class SucioPisoScript : MonoBehaviour
{
    public InputManager input;
    public MasterPlayer master;
    public LangController lang;
    public GameObject TareaParent;
    public GameObject Escoba;
    EscobaScript escs;
    public float ProgresoBarrido;
    public AudioSource Sonido;
    public ParticleSystem particulas;
    /// <summary>
    /// Renderer.material gives this renderer its own material instance, so the alpha fade changes
    /// only this patch.
    /// </summary>
    Material mat;
    string Barrer, BarriendoText, Barriendo, Barriendo1, Barriendo2, Barriendo3, Barriendo4, Muevete;
    /// <summary>
    /// Cycles from 0 to 1 to choose how many dots follow the sweeping text.
    /// </summary>
    float puntos;
    void Start()
    {
        mat = gameObject.GetComponent<MeshRenderer>().material;
        escs = Escoba.GetComponent<EscobaScript>();
    }
    void Interaction()
    {
        if (master.inv.currentObj != null)
        {
            // The held object is matched by reference against the Escoba GameObject.
            if (master.inv.currentObj == Escoba)
            {
                GenerateText();
                // Progress only advances when input.click is held and master.move.isWalking is
                // true. Holding still shows Muevete instead, and letting go stops sound and
                // particles but keeps the progress.
                if (ProgresoBarrido < 1)
                {
                    if (!input.click)
                    {
                        if (Sonido.isPlaying)
                        {
                            Sonido.Stop();
                        }
                        if (particulas.isPlaying)
                        {
                            particulas.Stop();
                        }
                        master.ray.InfoText.text = Barrer;
                        master.ray.CrosshairRojo();
                        master.ray.radialBar.fillAmount = ProgresoBarrido;
                    }
                    else if(input.click && !master.move.isWalking)
                    {
                        if (Sonido.isPlaying)
                        {
                            Sonido.Stop();
                        }
                        if (particulas.isPlaying)
                        {
                            particulas.Stop();
                        }
                        master.ray.InfoText.text = Muevete;
                        master.ray.CrosshairRojo();
                        master.ray.radialBar.fillAmount = ProgresoBarrido;
                    }
                    else if (input.click && master.move.isWalking)
                    {
                        if (!Sonido.isPlaying)
                        {
                            Sonido.Play();
                        }
                        if (!particulas.isPlaying)
                        {
                            particulas.Play();
                        }
                        Puntualizar();
                        master.ray.InfoText.text = Barriendo;
                        master.ray.CrosshairRojo();
                        master.ray.radialBar.fillAmount = ProgresoBarrido;
                        // At Time.deltaTime * 0.1, a full sweep takes about 10 seconds of walking
                        // if this runs every frame, and progress never drains.
                        ProgresoBarrido += Time.deltaTime * 0.1f;
                        // Passes progress to the alpha fade; for example, 0.5 gives Lerp(1, 0.2,
                        // 0.5) = 0.6.
                        AtenuarColor(ProgresoBarrido);
                    }
                }
                else
                {
                    if (Sonido.isPlaying)
                    {
                        Sonido.Stop();
                    }
                    if (particulas.isPlaying)
                    {
                        particulas.Stop();
                    }
                    master.ray.NoInteraccion();
                    master.ray.radialBar.fillAmount = 0;
                    // Alpha is restored to 1 and progress set to zero before the patch hides, so
                    // reactivating it shows full dirt again.
                    var col = mat.color;
                    col.a = 1f;
                    mat.color = col;
                    ProgresoBarrido = 0;
                    // SendMessage calls CompletarTarea on every script on TareaParent that defines
                    // it, and by default reports an error if none does.
                    TareaParent.SendMessage("CompletarTarea");
                    gameObject.SetActive(false);
                }

            }
            else
            {
                // Holding another object stops the effects, as an empty hand does below, but
                // progress is kept.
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
    /// Mathf.Lerp clamps its factor, so alpha stays between 1 and 0.2 even if progress passes 1.
    /// </summary>
    void AtenuarColor(float ProgresoAtenuado)
    {
        var col = mat.color;
        col.a = Mathf.Lerp(1, 0.2f, ProgresoAtenuado);
        mat.color = col;
    }
    /// <summary>
    /// puntos grows by Time.deltaTime * 0.25, so one cycle lasts about 4 seconds at one call per
    /// frame, with one second per dot count. Values of exactly 0.25, 0.5 or 0.75 match no branch
    /// and keep the previous text. Once puntos reaches 1, the next call resets it to 0 without
    /// updating Barriendo.
    /// </summary>
    void Puntualizar()
    {
        if (puntos < 1)
        {
            puntos += Time.deltaTime * 0.25f;
            if (puntos < 0.25f)
            {
                Barriendo = Barriendo1;
            }
            else if (puntos > 0.25f && puntos < 0.5f)
            {
                Barriendo = Barriendo2;
            }
            else if (puntos > 0.5f && puntos < 0.75f)
            {
                Barriendo = Barriendo3;
            }
            else if (puntos > 0.75f)
            {
                Barriendo = Barriendo4;
            }
        }else
        {
            puntos = 0;
        }
    }
    /// <summary>
    /// Sets the three texts for lang.LangIndex 0–9 and leaves them unchanged for other values. It
    /// then appends zero to three dots to BarriendoText to make the four animation frames.
    /// </summary>
    void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0://español
                Barrer = input.InteractGeneric + "para barrer el piso";
                BarriendoText = "Barriendo";
                Muevete = "Muevete mientras barres el piso";
                break;
            case 1://inglés
                Barrer = input.InteractGeneric + "to sweep the floor";
                BarriendoText = "Sweeping";
                Muevete = "Move while sweeping the floor";
                break;
            case 2://portugués
                Barrer = input.InteractGeneric + "para varrer o chão";
                BarriendoText = "Varrer";
                Muevete = "Move enquanto varre o chão";
                break;
            case 3://italiano
                Barrer = input.InteractGeneric + "spazzare il pavimento";
                BarriendoText = "Spazzare";
                Muevete = "Muoviti mentre spazzi il pavimento";
                break;
            case 4://francés
                Barrer = input.InteractGeneric + "pour balayer le sol";
                BarriendoText = "Balayage";
                Muevete = "Déplacez-vous en balayant le sol";
                break;
            case 5://alemán
                Barrer = input.InteractGeneric + "um den Boden zu fegen";
                BarriendoText = "Kehren";
                Muevete = "Bewege dich, während du den Boden fegst";
                break;
            case 6://ruso
                Barrer = input.InteractGeneric + "подмести пол";
                BarriendoText = "Подметание";
                Muevete = "Двигайтесь, подметая пол";
                break;
            case 7://chino_s
                Barrer = input.InteractGeneric + "扫地";
                BarriendoText = "扫一扫";
                Muevete = "一边扫地一边移动";
                break;
            case 8://japonés
                Barrer = input.InteractGeneric + "床を掃く";
                BarriendoText = "スイープ";
                Muevete = "床を掃きながら移動";
                break;
            case 9://coreano
                Barrer = input.InteractGeneric + "바닥 쓸기";
                BarriendoText = "청소";
                Muevete = "바닥을 쓸면서 이동";
                break;
            default:
                break;
        }
        Barriendo1 = BarriendoText;
        Barriendo2 = BarriendoText + ".";
        Barriendo3 = BarriendoText + "..";
        Barriendo4 = BarriendoText + "...";
    }

}
