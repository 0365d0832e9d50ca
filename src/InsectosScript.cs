/*
 * Handles a patch of insects the player must spray away and that customers complain about. When a
 * customer NPC enters the trigger, the market records an infraction once per activation, and a
 * random localized complaint is shown if the customer is near the player. While the player holds
 * the insecticide and keeps the click held, a spray progress value rises and the prompt cycles
 * through animated dots. When the progress reaches 1, the insect task is completed and the insects
 * object disables itself. Update shows the insects' highlight only while the task enables it and
 * the insecticide is carried.
 */
using System.Collections.Generic;
using UnityEngine;
using TMPro;

public class InsectosScript : MonoBehaviour
{
    public MarketController market;
    public LangController lang;
    public InputManager input;
    public MasterPlayer master;
    /// <summary>
    /// Cached in Start from the Insecticida object; Update reads its EnInventario flag.
    /// </summary>
    ObjetoScript insobj;

    InsecticidaScript ins;
    /// <summary>
    /// Spray progress from 0 to 1. It only resets on completion, so releasing the click keeps the
    /// progress made.
    /// </summary>
    float progresoRociado;

    [HideInInspector]
    public List<string> dgs = new List<string>();

    /// <summary>
    /// Limits the customer penalty to once per activation. OnEnable clears it.
    /// </summary>
    public bool penalizarOnce;

    public GameObject Insecticida, TareaParent;

    public bool ActivarAura;
    public GameObject Aura;

    /// <summary>
    /// Rociando1–4 are RociandoText followed by zero to three dots. Puntualizar copies one of them
    /// into Rociando to animate the prompt.
    /// </summary>
    private string Rociar, RociandoText, Rociando, Rociando1, Rociando2, Rociando3, Rociando4;
    /// <summary>
    /// Dot-animation timer in the 0–1 range, separate from the spray progress.
    /// </summary>
    private float puntos;


    // Start is called before the first frame update
    void Start()
    {
        insobj = Insecticida.GetComponent<ObjetoScript>();
        ins = Insecticida.GetComponent<InsecticidaScript>();
        // GenerateText assigns dgs by index 0–9, so the list must already hold ten entries, or
        // those assignments would be out of range.
        for (int i = 0; i < 10; i++)
        {
            dgs.Add("");
        }
    }

    /// <summary>
    /// Runs each time the insects are reactivated, for example by TareaInsectosScript, so every new
    /// infestation can penalize one customer again.
    /// </summary>
    private void OnEnable()
    {
        penalizarOnce = false;
    }


    private void OnTriggerEnter(Collider other)
    {
        // Only objects tagged InteractNPC that carry NPCClienteScript count, and only until the
        // first penalty of this activation.
        if (other.CompareTag("InteractNPC") && !penalizarOnce && other.gameObject.GetComponent<NPCClienteScript>() != null)
        {
            // The market's texts are regenerated before the infraction is added.
            market.GenerateText();
            market.AñadirFalta(market.faltaClienteInsectos);
            // The customer's color is passed so the dialog can tint the speaker.
            DialogoInsectos(other.gameObject, other.gameObject.GetComponent<NPCClienteScript>().thisColor);
            penalizarOnce = true;
        }
    }

    private void Interaction()
    {
        if (master.inv.currentObj != null)
        {
            if (master.inv.currentObj == Insecticida)
            {
                // The prompt strings are rebuilt every interaction frame, so a language change
                // shows up immediately.
                GenerateText();
                // This uses the held click rather than clickOnce, so spraying is a continuous
                // hold.
                if (input.click)
                {
                    if (progresoRociado < 1)
                    {
                        master.ray.CrosshairRojo();
                        // This runs before Rociando is shown, so the displayed dots match the
                        // current timer.
                        Puntualizar();
                        master.ray.InfoText.text = Rociando;
                        master.ray.radialBar.fillAmount = progresoRociado;
                        ins.ReproducirSonidoParticulas();
                        // The progress rises 0.33 per second of holding, so a full spray takes
                        // about 3 seconds.
                        progresoRociado += Time.deltaTime * 0.33f;
                    }
                    else
                    {
                        master.ray.CrosshairNormal();
                        master.ray.InfoText.text = "";
                        master.ray.radialBar.fillAmount = 0;
                        // Progress is cleared before completing, so a later reactivation starts
                        // from zero.
                        progresoRociado = 0;
                        ins.DetenerSonidoParticulas();
                        // The task object's script marks the task complete through its tag.
                        TareaParent.GetComponent<TareaInsectosScript>().CompletarTarea();
                        // The insecticide's own highlight is switched off as well as the insects
                        // being hidden.
                        Insecticida.GetComponent<InsecticidaScript>().ActivarAura = false;
                        // Deactivating stops Update and the trigger until the task reactivates the
                        // object. OnEnable then resets the penalty flag.
                        gameObject.SetActive(false);
                    }

                }
                else
                {
                    // This branch runs when the insecticide is held but the click is not. It shows
                    // the static prompt and keeps the current progress on the bar.
                    master.ray.CrosshairRojo();
                    master.ray.InfoText.text = Rociar;
                    master.ray.radialBar.fillAmount = progresoRociado;
                    // The spray sound stops as soon as the click is released.
                    ins.DetenerSonidoParticulas();
                }

            }
            else
            {
                master.ray.NoInteraccion();
            }


        }
        else
        {
            master.ray.NoInteraccion();
        }

    }

    void Update()
    {
        // With ActivarAura false, the aura is forced off whatever the player holds.
        if (ActivarAura)
        {
            // The aura shows only while the insecticide is both in the inventory and active, so it
            // guides the player only while they carry the can.
            if (insobj.EnInventario && Insecticida.activeInHierarchy)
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
        else
        {
            if (Aura.activeInHierarchy)
            {
                Aura.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Advances the dot timer at 0.25 per second, so each dot variant lasts one second and a full
    /// cycle takes four.
    /// </summary>
    void Puntualizar()
    {
        if (puntos < 1f)
        {
            puntos = puntos + (Time.deltaTime * 0.25f);
            // The ranges are strict, so at exactly 0.25, 0.5 or 0.75 no branch matches and the
            // previous text stays for that frame.
            if (puntos < 0.25f)
            {
                Rociando = Rociando1;
            }
            if (puntos > 0.25f && puntos < 0.5f)
            {
                Rociando = Rociando2;
            }
            if (puntos > 0.5f && puntos < 0.75f)
            {
                Rociando = Rociando3;
            }
            if (puntos > 0.75f)
            {
                Rociando = Rociando4;
            }

        }
        else
        {
            // Once the timer reaches 1 it drops to 0 on the next call, and the text cycle restarts
            // from the plain word.
            puntos = 0;
        }


    }

    /// <summary>
    /// Called only from the trigger.
    /// </summary>
    void DialogoInsectos(GameObject cliente, Color c)
    {
        // The complaint appears only when the customer is within 3 units of the player. The
        // penalty is applied either way.
        if (Vector3.Distance(cliente.transform.position, master.transform.position) < 3f)
        {
            GenerateText();
            // The integer Random.Range excludes its upper bound, so the index is 0–9 for the ten
            // lines.
            int index = UnityEngine.Random.Range(0, dgs.Count);
            // The color becomes a "#RRGGBBAA" hex string for the dialog.
            market.dialog.NewDialog(dgs[index], "#" + ColorUtility.ToHtmlStringRGBA(c));
        }
    }

    void GenerateText()
    {
        // An index outside 0–9 leaves the strings and dgs unchanged from the last match.
        switch (lang.LangIndex)
        {
            case 0:
                Rociar = input.InteractGeneric + "para rociar estos insectos";
                RociandoText = "Rociando";

                dgs[0] = "¡Ah! ¡Que asco!";
                dgs[1] = "Que asco, ¿Sera que los productos tambien tienen insectos?";
                dgs[2] = "Si el ministerio de sanidad visita este supermercado, lo multara";
                dgs[3] = "Que supermercado mas sucio...";
                dgs[4] = "Hey, trabajadora, hay unos insectos aqui";
                dgs[5] = "Tengo que revisar bien los productos para asegurarme que no tienen insectos";
                dgs[6] = "Que asco";
                dgs[7] = "Este supermercado va de mal en peor";
                dgs[8] = "¿No le pagan a nadie para matar esos insectos?";
                dgs[9] = "Hey trabajadora, hay insectos en el supermercado";

                break;
            case 1:
                Rociar = input.InteractGeneric + "to spray these bugs";
                RociandoText = "Spraying";

                dgs[0] = "Oh! Gross!";
                dgs[1] = "Yuck, could it be that the products also have bugs?";
                dgs[2] = "If the Ministry of Health visits this supermarket, they will be fined";
                dgs[3] = "What a dirty supermarket...";
                dgs[4] = "Hey worker, there are some bugs here";
                dgs[5] = "I have to check the products well to make sure they don't have insects";
                dgs[6] = "Yuck";
                dgs[7] = "This supermarket is going from bad to worse";
                dgs[8] = "Don't they pay anyone to kill those bugs?";
                dgs[9] = "Hey worker, there are bugs in the supermarket";
                break;
            case 2:
                Rociar = input.InteractGeneric + "para pulverizar esses bugs";
                RociandoText = "Pulverizando";

                dgs[0] = "Oh! Nojento!";
                dgs[1] = "Eca, será que os produtos também têm bugs?";
                dgs[2] = "Se o Ministério da Saúde visitar este supermercado, será multado";
                dgs[3] = "Que supermercado sujo...";
                dgs[4] = "Ei, trabalhador, há alguns bugs aqui";
                dgs[5] = "Tenho que verificar bem os produtos para garantir que não tenham insetos";
                dgs[6] = "Nossa";
                dgs[7] = "Este supermercado vai de mal a pior";
                dgs[8] = "Eles não pagam ninguém para matar esses insetos?";
                dgs[9] = "Ei, trabalhador, há insetos no supermercado";
                break;
            case 3:
                Rociar = input.InteractGeneric + "per spruzzare questi insetti";
                RociandoText = "Spruzzare";

                dgs[0] = "Oh! Lordo!";
                dgs[1] = "Che schifo, potrebbe essere che anche i prodotti abbiano dei bug?";
                dgs[2] = "Se il Ministero della Salute visita questo supermercato, verrà multato";
                dgs[3] = "Che supermercato sporco...";
                dgs[4] = "Ehi lavoratore, ci sono alcuni bug qui";
                dgs[5] = "Devo controllare bene i prodotti per assicurarmi che non abbiano insetti";
                dgs[6] = "Che schifo";
                dgs[7] = "Questo supermercato sta andando di male in peggio";
                dgs[8] = "Non pagano nessuno per uccidere quegli insetti?";
                dgs[9] = "Ehi lavoratore, ci sono delle cimici al supermercato";
                break;
            case 4:
                Rociar = input.InteractGeneric + "pour pulvériser ces bugs";
                RociandoText = "Pulvérisation";

                dgs[0] = "Oh\u00A0! Brut\u00A0!";
                dgs[1] = "Beurk, se pourrait-il que les produits aient aussi des bogues\u00A0?";
                dgs[2] = "Si le Ministère de la Santé visite ce supermarché, il sera condamné à une amende";
                dgs[3] = "Quel sale supermarché...";
                dgs[4] = "Hey travailleur, il y a quelques bogues ici";
                dgs[5] = "Je dois bien vérifier les produits pour m'assurer qu'ils n'ont pas d'insectes";
                dgs[6] = "Beurk";
                dgs[7] = "Ce supermarché va de mal en pis";
                dgs[8] = "Ne paient-ils personne pour tuer ces bogues ?";
                dgs[9] = "Hey travailleur, il y a des bugs dans le supermarché";
                break;
            case 5:
                Rociar = input.InteractGeneric + "to spray this bugs";
                RociandoText = "Sprühen";

                dgs[0] = "Oh! Ekelhaft!";
                dgs[1] = "Igitt, könnte es sein, dass die Produkte auch Fehler haben?";
                dgs[2] = "Wenn das Gesundheitsministerium diesen Supermarkt besucht, wird ihm eine Geldstrafe auferlegt";
                dgs[3] = "Was für ein dreckiger Supermarkt …";
                dgs[4] = "Hey Arbeiter, hier gibt es ein paar Fehler";
                dgs[5] = "Ich muss die Produkte sorgfältig prüfen, um sicherzustellen, dass sie keine Insekten enthalten";
                dgs[6] = "Igitt";
                dgs[7] = "Diesem Supermarkt geht es immer schlechter";
                dgs[8] = "Bezahlen sie niemanden dafür, diese Käfer zu töten?";
                dgs[9] = "Hey Arbeiter, es gibt Käfer im Supermarkt";
                break;
            case 6:
                Rociar = input.InteractGeneric + "опрыскивать этих жуков";
                RociandoText = "Распыление";

                dgs[0] = "О! Отвратительно!";
                dgs[1] = "Фу, может быть, в продуктах тоже есть ошибки?";
                dgs[2] = "Если Минздрав посетит этот супермаркет, они будут оштрафованы";
                dgs[3] = "Какой грязный супермаркет...";
                dgs[4] = "Эй, рабочий, здесь есть ошибки";
                dgs[5] = "Я должен тщательно проверить продукты, чтобы убедиться, что в них нет насекомых";
                dgs[6] = "Фу";
                dgs[7] = "Этот супермаркет становится все хуже и хуже";
                dgs[8] = "Разве они никому не платят за уничтожение этих жуков?";
                dgs[9] = "Эй, рабочий, в супермаркете жуки";
                break;
            case 7:
                Rociar = input.InteractGeneric + "喷射这些错误";
                RociandoText = "喷涂";

                dgs[0] = "哦！恶心！";
                dgs[1] = "糟糕，难道产品也有bug？";
                dgs[2] = "如果卫生部来这家超市，他们会被罚款";
                dgs[3] = "多么肮脏的超市……";
                dgs[4] = "嘿，工人，这里有一些错误";
                dgs[5] = "我必须仔细检查产品以确保它们没有昆虫";
                dgs[6] = "恶心";
                dgs[7] = "这家超市每况愈下";
                dgs[8] = "他们不花钱请人来消灭这些虫子吗？";
                dgs[9] = "嘿，工人，超市里有虫子";
                break;

            case 8:
                Rociar = input.InteractGeneric + "これらのバグをスプレーする";
                RociandoText = "スプレー";

                dgs[0] = "ああ! ひどい!";
                dgs[1] = "ああ、製品にもバグがある可能性はありますか?";
                dgs[2] = "保健省がこのスーパーマーケットを訪問した場合、罰金を科せられます";
                dgs[3] = "なんと汚いスーパーマーケットだろう...";
                dgs[4] = "作業員さん、ここにはいくつかのバグがあります";
                dgs[5] = "商品に虫がついていないかよくチェックしなければなりません";
                dgs[6] = "ヤバい";
                dgs[7] = "このスーパーマーケットはますます悪化しています";
                dgs[8] = "彼らは、それらのバグを殺すために誰かにお金を払っていませんか？";
                dgs[9] = "従業員さん、スーパーマーケットに虫がいます。";
                break;


            case 9:
                Rociar = input.InteractGeneric + "이 버그를 뿌리기 위해";
                RociandoText = "뿌리기";

                dgs[0] = "오! 총체적!";
                dgs[1] = "앗, 제품에도 버그가 있을 수 있나요?";
                dgs[2] = "보건부가 이 슈퍼마켓을 방문하면 벌금이 부과됩니다.";
                dgs[3] = "슈퍼마켓이 지저분하군요...";
                dgs[4] = "이봐 작업자, 여기에 몇 가지 버그가 있습니다";
                dgs[5] = "제품에 벌레가 없는지 잘 확인해야 해요";
                dgs[6] = "웩";
                dgs[7] = "이 슈퍼마켓은 더욱 악화되고 있습니다.";
                dgs[8] = "버그를 죽이기 위해 누구에게도 돈을 지불하지 않습니까?";
                dgs[9] = "이봐요, 슈퍼마켓에 벌레가 있어요";
                break;

        }
        // The dot variants are built after the switch, so they use whichever RociandoText was set
        // last.
        Rociando1 = RociandoText;
        Rociando2 = RociandoText + ".";
        Rociando3 = RociandoText + "..";
        Rociando4 = RociandoText + "...";

    }
}
