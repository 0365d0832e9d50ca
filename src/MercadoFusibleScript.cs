/*
 * Decides whether the player may close the open market and shows the matching hint each time
 * Interaction runs. Start copies the player, input and language references from the assigned
 * MarketController. It reads task state from a MarketTareasScript on that controller's object.
 * Interaction refreshes the localized strings, then checks the work flags, the customer list and
 * the task state in turn. Only when work is done, no customers remain and tasks are finished or
 * flagged with an error does a click play this object's sound and call CerrarMercado(true).
 */
using UnityEngine;
using TMPro;

public class MercadoFusibleScript : MonoBehaviour
{
    public MarketController market;
    private MarketTareasScript marketTareas;
    private MasterPlayer master;
    private InputManager input;
    private LangController lang;
    private AudioSource source;

    private string AunNoPuedes;
    private string TerminaAtender;
    private string TerminaTareas;
    private string PuedesCerrar;

    // Start is called before the first frame update
    void Start()
    {
        // market must already be set before Start runs, because every other reference here except
        // the AudioSource is copied from it.
        master = market.master;
        input = market.input;
        lang = market.lang;
        source = this.gameObject.GetComponent<AudioSource>();

        marketTareas = market.gameObject.GetComponent<MarketTareasScript>();
    }

    private void Interaction()
    {
        // While the market is closed, no text is set and the crosshair shows that no interaction
        // is available.
        if(market.Abierto)
        {
            // Rebuilding the strings on every call keeps them in step with a language change made
            // while the game runs.
            GenerateText();
            // Branch order matters: unfinished work blocks closing first, then leftover customers,
            // then unfinished tasks. If work is not finished and estaTrabajando is false, no
            // branch matches and InfoText keeps its previous text.
            if (!market.TerminoTrabajo && market.estaTrabajando)
            {
                master.ray.InfoText.text = AunNoPuedes;
                master.ray.CrosshairNormal();
            }
            else if(market.TerminoTrabajo && market.Clientes.Count > 0)
            {
                // A destroyed customer still counts in Clientes, so removing a null head lets the
                // count fall toward zero and reach the later branches.
                ReCheckClientes();
                master.ray.InfoText.text = TerminaAtender;
                master.ray.CrosshairNormal();
            }
            else if(market.TerminoTrabajo && market.Clientes.Count < 1 && (!marketTareas.TerminoTareas && !market.encontroErrorTareas))
            {
                ReCheckClientes();
                master.ray.InfoText.text = TerminaTareas;
                master.ray.CrosshairNormal();
            }
            else if(market.TerminoTrabajo && market.Clientes.Count < 1 && marketTareas.TerminoTareas || market.TerminoTrabajo && market.Clientes.Count < 1 && market.encontroErrorTareas)
            {
                master.ray.InfoText.text = PuedesCerrar;
                master.ray.CrosshairRojo();
                if (input.clickOnce)
                {
                    source.Play();
                    market.CerrarMercado(true);
                }
            }
        }
        else
        {
            master.ray.NoInteraccion();
        }
    }

    /// <summary>
    /// Removes at most one entry per call, and only from the front; Unity's overloaded == reports a
    /// destroyed object as null. With two dead entries at the head, the second is removed on a
    /// later call, and a null further down stays until it reaches the front.
    /// </summary>
    private void ReCheckClientes()
    {
        if (market.Clientes.Count != 0 && market.Clientes[0] == null)
        {
            Debug.Log("Limpio clientes fantasma");
            market.Clientes.RemoveAt(0);
        }
    }

    private void GenerateText()
    {
        // Any LangIndex outside 0 to 9 keeps the previous strings, which are null if no case has
        // matched yet. PuedesCerrar joins input.InteractGeneric directly to the phrase, so any
        // space between the key prompt and the text must come from that value.
        switch (lang.LangIndex)
        {
            default:
                break;
            case 0: //ESP
            AunNoPuedes = "Todavia no puedes cerrar el supermercado";
            TerminaAtender = "Termina de atender a los clientes que quedan";
            PuedesCerrar = input.InteractGeneric + "para cerrar el supermercado";
            TerminaTareas = "Termina las tareas antes de irte";
                break;
            case 1: //ENG
            AunNoPuedes = "You still can't close the supermarket";
            TerminaAtender = "Finish serving the remaining customers";
            PuedesCerrar = input.InteractGeneric + "to close the supermarket";
            TerminaTareas = "Finish the tasks before you go";
                break;
            case 2: //POR
            AunNoPuedes = "Você ainda não pode fechar o supermercado";
            TerminaAtender = "Termine de servir os clientes restantes";
            PuedesCerrar = input.InteractGeneric + "Para fechar o supermercado";
            TerminaTareas = "Termine as tarefas antes de ir";
                break;
            case 3: //ITA
            AunNoPuedes = "Non puoi ancora chiudere il supermercato";
            TerminaAtender = "Finite di servire i clienti rimanenti";
            PuedesCerrar = input.InteractGeneric + "Per chiudere il supermercato";
            TerminaTareas = "Termina i compiti prima di andare";
                break;
            case 4: //FRA
            AunNoPuedes = "Tu ne peux toujours pas fermer le supermarché";
            TerminaAtender = "Finir de servir les clients restants";
            PuedesCerrar = input.InteractGeneric + "pour fermer le supermarché";
            TerminaTareas = "Terminez les tâches avant de partir";
                break;
            case 5: //GER
            AunNoPuedes = "Sie können den Supermarkt immer noch nicht schließen";
            TerminaAtender = "Beenden Sie die verbleibenden Kunden fertig";
            PuedesCerrar = input.InteractGeneric + "Um den Supermarkt zu schließen";
            TerminaTareas = "Beende die Aufgaben, bevor du gehst";
                break;
            case 6: //RUS
            AunNoPuedes = "Вы все еще не можете закрыть супермаркет";
            TerminaAtender = "Завершить обслуживание оставшихся клиентов";
            PuedesCerrar = input.InteractGeneric + "Чтобы закрыть супермаркет";
            TerminaTareas = "Выполняйте задания перед уходом";
                break;
            case 7: //CHP
            AunNoPuedes = "您仍然无法关闭超市";
            TerminaAtender = "完成为其余客户服务";
            PuedesCerrar = input.InteractGeneric + "关闭超市";
            TerminaTareas = "走之前完成任务";
                break;
            case 8: //JPP
            AunNoPuedes = "あなたはまだスーパーマーケットを閉じることができません";
            TerminaAtender = "残りの顧客にサービスを提供します";
            PuedesCerrar = input.InteractGeneric + "スーパーマーケットを閉じる";
            TerminaTareas = "出発前にタスクを完了してください";
                break;
            case 9: //KOT
            AunNoPuedes = "당신은 여전히 \u200B\u200B슈퍼마켓을 닫을 수 없습니다";
            TerminaAtender = "나머지 고객에게 서비스를 마치십시오";
            PuedesCerrar = input.InteractGeneric + "슈퍼마켓을 닫습니다";
            TerminaTareas = "가기 전에 작업을 완료하십시오";
                break;
        }
    }
}
