/*
 * Wall spot where a held poster is placed by holding the click. While Cartel1 or Cartel2 is held,
 * Interaction shows a localized prompt, and holding the click fills progresoColocado on the radial
 * bar with an animated placing text and sound. At full progress the poster is marked Colocado and
 * consumed, this spot's mesh appears, and TareaParent's TareaCartelesScript is told to check the
 * posters. The component then disables itself. Update shows the aura while a poster is held.
 */
using TMPro;
using UnityEngine;

public class CartelObjetivoScript : MonoBehaviour
{
    public InputManager input;
    public MasterPlayer master;
    public LangController lang;
    public GameObject Cartel1, Cartel2;
    private AudioSource Sonido;
    private string colocarCartel;
    //cartel
    public float progresoColocado;
    public bool ActivarAura;
    public GameObject Aura;
    public GameObject TareaParent;
    /// <summary>
    /// The Colocando1 to Colocando4 texts are ColocandoText with zero to three dots, rebuilt by
    /// GenerateText.
    /// </summary>
    private string ColocandoText, Colocando, Colocando1, Colocando2, Colocando3, Colocando4;
    private float puntos;

    void Start()
    {
        Sonido = gameObject.GetComponent<AudioSource>();
    }

    void Interaction()
    {
        if (master.inv.currentObj != null)
        {
            if (master.inv.currentObj == Cartel1 ||
                master.inv.currentObj == Cartel2)
            {
                // The not-clicking branch shows the prompt and the current progress and stops the
                // sound. It is the only place GenerateText runs, so the placing texts used while
                // clicking come from it.
                if (input.click == false)
                {

                    GenerateText();
                    master.ray.InfoText.text = colocarCartel;
                    master.ray.CrosshairRojo();
                    master.ray.radialBar.fillAmount = progresoColocado;

                    if (Sonido.isPlaying)
                    {
                        Sonido.Stop();
                    }
                }
                else
                {
                    if (progresoColocado < 1)
                    {
                        Puntualizar();
                        master.ray.InfoText.text = Colocando;
                        master.ray.CrosshairRojo();
                        master.ray.radialBar.fillAmount = progresoColocado;

                        if (!Sonido.isPlaying)
                        {
                            Sonido.Play();
                        }

                        // At 0.33 per second, progress reaches 1 after about 3 seconds of holding
                        // (1 / 0.33 ≈ 3.03). It is not reset on release, so a broken hold resumes
                        // where it stopped. Placement happens on the first frame the value is
                        // already at least 1.
                        progresoColocado += Time.deltaTime * 0.33f;
                    }
                    else //progresoColocado >= 1
                    {
                        //Colocar cartel
                        master.inv.currentObj.GetComponent<CartelScript>().Colocado = true;
                        // Colocado is set on the poster before it is consumed; this spot's own
                        // mesh is shown in its place.
                        master.inv.currentObj.GetComponent<ObjetoScript>().Consumido();
                        GetComponent<MeshRenderer>().enabled = true;
                        Sonido.Stop();
                        //desactivar aura
                        Aura.SetActive(false);

                        progresoColocado = 0;

                        // Untagging and disabling the component end this spot's part. The aura is
                        // hidden directly above because Update stops with the component.
                        gameObject.tag = "Untagged";
                        TareaParent.GetComponent<TareaCartelesScript>().CheckearCarteles();
                        this.enabled = false;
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
            }
        }
        else
        {
            master.ray.NoInteraccion();
            if (Sonido.isPlaying)
            {
                Sonido.Stop();
            }
        }
    }

    private void Update()
    {
        // If either poster reference is null, including a destroyed one, the aura is left as it
        // is.
        if (Cartel1 != null && Cartel2 != null)
        {
            if (ActivarAura)
            {
                if (master.inv.currentObj == Cartel1 ||
                    master.inv.currentObj == Cartel2)
                {
                    if (!Aura.activeInHierarchy)
                    {
                        Aura.SetActive(true);
                    }
                }
                else
                {
                    if (Aura.activeInHierarchy)
                    {
                        Aura.SetActive(false);
                    }
                }
            }
            else if (Aura.activeInHierarchy)
            {
                Aura.SetActive(false);
            }
        }
    }

    /// <summary>
    /// puntos rises 0.25 per second and picks one text per quarter, so a dot is added about once a
    /// second; for example 0.6 gives Colocando3 with two dots. Once puntos reaches 1 it drops to 0
    /// on the next call, and the cycle restarts.
    /// </summary>
    private void Puntualizar()
    {
        if (puntos < 1)
        {
            puntos += Time.deltaTime * 0.25f;
            if (puntos < 0.25f)
            {
                Colocando = Colocando1;
            }
            else if (puntos > 0.25f && puntos < 0.5f)
            {
                Colocando = Colocando2;
            }
            else if (puntos > 0.5f && puntos < 0.75f)
            {
                Colocando = Colocando3;
            }
            else if (puntos > 0.75f)
            {
                Colocando = Colocando4;
            }
        }
        else
        {
            puntos = 0;
        }
    }

    /// <summary>
    /// LangIndex values outside 0 to 9 keep the previous phrases, while the dot variants are
    /// rebuilt on every call.
    /// </summary>
    private void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0: //es
                colocarCartel = input.InteractGeneric + "para colocar este cartel";
                ColocandoText = "Colocando";
                break;
            case 1: //en
                colocarCartel = input.InteractGeneric + "to place this poster";
                ColocandoText = "Placing";
                break;
            case 2: //br
                colocarCartel = input.InteractGeneric + "para colocar este cartaz";
                ColocandoText = "Colocando";
                break;
            case 3: //it
                colocarCartel = input.InteractGeneric + "per posizionare questo poster";
                ColocandoText = "Posizionamento";
                break;
            case 4: //fr
                colocarCartel = input.InteractGeneric + "pour placer cette affiche";
                ColocandoText = "Placement";
                break;
            case 5: //de
                colocarCartel = input.InteractGeneric + "um dieses Poster zu platzieren";
                ColocandoText = "Platzierung";
                break;
            case 6: //ru
                colocarCartel = input.InteractGeneric + "разместить этот постер";
                ColocandoText = "Размещение";
                break;
            case 7: //lcm
                colocarCartel = input.InteractGeneric + "放置这张海报";
                ColocandoText = "放置";
                break;
            case 8: //jp
                colocarCartel = input.InteractGeneric + "このポスターを配置する";
                ColocandoText = "配置";
                break;
            case 9: //kr
                colocarCartel = input.InteractGeneric + "이 포스터 배치";
                ColocandoText = "배치";
                break;
        }

        Colocando1 = ColocandoText;
        Colocando2 = ColocandoText + ".";
        Colocando3 = ColocandoText + "..";
        Colocando4 = ColocandoText + "...";
    }
}
