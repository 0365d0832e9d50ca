/*
 * Handles a dig spot. While the player holds an item tagged Pala and holds click, a progress value
 * rises and fills the radial bar. When progress reaches 1, the value resets and the spot
 * deactivates itself. Prompt strings come from a per-language switch on LangController.LangIndex,
 * and the "digging" label cycles through zero to three trailing dots. The sound and particles run
 * only while click is held.
 */
using UnityEngine;

public class CavarScript: MonoBehaviour
{
    public LangController lang;
    public InputManager input;
    public MasterPlayer master;
    /// <summary>
    /// Progress runs from 0 to 1; at 0.2 per second, a full dig takes five seconds of held click.
    /// </summary>
    public float cavado;
    string necesitasCavar;
    string presionaCavar;
    string cavando;
    string cavando1;
    string cavando2;
    string cavando3;
    string cavando4;
    /// <summary>
    /// Dot-animation timer running from 0 to 1 at 0.5 per second, so one dot cycle lasts about two
    /// seconds.
    /// </summary>
    float puntos;
    public AudioSource cavarSonido;
    public ParticleSystem cavarParticulas;

    /// <summary>
    /// Advances by Time.deltaTime, so the pacing assumes one call per frame. It rebuilds the text
    /// first, then acts on the held item.
    /// </summary>
    void Interaction()
    {
        // Strings are regenerated on every call, so a language change appears immediately.
        GenerateText();
        // An empty hand shows the "need something" prompt. A held item not tagged Pala leaves the
        // crosshair and text untouched here.
        if (master.inv.currentObj != null)
        {
            if (master.inv.currentObj.CompareTag("Pala"))
            {
                if (cavado < 1)
                {
                    master.ray.CrosshairRojo();
                    master.ray.radialBar.fillAmount = cavado;
                    if (input.click == false)
                    {
                        master.ray.InfoText.text = presionaCavar;
                        if(cavarSonido.isPlaying)
                        {
                            cavarSonido.Stop();
                        }
                        if(cavarParticulas.isPlaying)
                        {
                            cavarParticulas.Stop();
                        }
                    }
                    else
                    {
                        master.ray.InfoText.text = cavando;
                        if (!cavarSonido.isPlaying)
                        {
                            cavarSonido.Play();
                        }
                        if (!cavarParticulas.isPlaying)
                        {
                            cavarParticulas.Play();
                        }

                        // Example: after 2.5 s of holding click, cavado is 0.5 and the bar is half
                        // full.
                        cavado += Time.deltaTime * 0.2f;
                    }
                }
                else
                {
                    // Resetting before deactivation makes a re-enabled spot start a fresh dig.
                    cavado = 0;
                    gameObject.SetActive(false);
                }
            }


        }
        else
        {
            master.ray.CrosshairNormal();
            master.ray.InfoText.text = necesitasCavar;
        }


    }

    void GenerateText()
    {
        // An index outside 0 to 9 keeps the previous strings, or null ones on the first call.
        switch (lang.LangIndex)
        {
            case 0:
                necesitasCavar = "Necesitas algo para cavar esto";
                presionaCavar = input.InteractGeneric + "para cavar esta tierra";
                cavando1 = "Cavando";
                break;

            case 1:
                necesitasCavar = "You need something to dig this";
                presionaCavar = input.InteractGeneric + "to dig this land";
                cavando1 = "Digging";
                break;

            case 2:
                necesitasCavar = "Você precisa de algo para cavar isso";
                presionaCavar = input.InteractGeneric + "para cavar esta terra";
                cavando1 = "Cavando";
                break;

            case 3:
                necesitasCavar = "Hai bisogno di qualcosa per scavare questo";
                presionaCavar = input.InteractGeneric + "per scavare questa terra";
                cavando1 = "Scavando";
                break;

            case 4:
                necesitasCavar = "Vous avez besoin de quelque chose pour creuser ça";
                presionaCavar = input.InteractGeneric + "pour creuser cette terre";
                cavando1 = "Creuser";
                break;

            case 5:
                necesitasCavar = "Du brauchst etwas, um das zu finden";
                presionaCavar = input.InteractGeneric + "um dieses Land zu graben";
                cavando1 = "Graben";
                break;

            case 6:
                necesitasCavar = "Вам нужно что-то, чтобы раскопать это";
                presionaCavar = input.InteractGeneric + "копать эту землю";
                cavando1 = "Копать";
                break;

            case 7:
                necesitasCavar = "你需要一些东西来挖掘这个";
                presionaCavar = input.InteractGeneric + "挖掘这块土地";
                cavando1 = "挖掘";
                break;

            case 8:
                necesitasCavar = "これを掘るには何かが必要です";
                presionaCavar = input.InteractGeneric + "この土地を掘る";
                cavando1 = "掘削";
                break;

            case 9:
                necesitasCavar = "이것을 파기 위해서는 무언가가 필요합니다";
                presionaCavar = input.InteractGeneric + "이 땅을 파다";
                cavando1 = "파기";
                break;
        }
        cavando2 = cavando1 + ".";
        cavando3 = cavando1 + "..";
        cavando4 = cavando1 + "...";

        // The dot timer advances only when GenerateText runs.
        Puntos();
    }

    void Puntos()
    {

        // The timer wraps to 0 once it reaches 1 instead of carrying the overshoot.
        if(puntos < 1)
        {
            puntos += Time.deltaTime * 0.5f;
        }
        else
        {
            puntos = 0;
        }

        // Values of exactly 0.25, 0.5 or 0.75 match no branch and keep the previous label for that
        // frame. Example: puntos 0.6 gives cavando1 plus two dots.
        if(puntos < 0.25f)
        {
            cavando = cavando1;
        }

        else if (puntos > 0.25f && puntos < 0.5f)
        {
            cavando = cavando2;
        }
        else if (puntos > 0.5f && puntos < 0.75f)
        {
            cavando = cavando3;
        }
        else if (puntos > 0.75f)
        {
            cavando = cavando4;
        }
    }
}
