/*
 * Builds the statistics screen: play time, money earned, and lists of achievement and ending
 * boxes. Each box shows either its real description and image or a greyed-out locked state. Every
 * time the panel is enabled, Inicializar resets the two counters and fills both lists from
 * LogrosController, counting unlocked entries. Only then does it write the summary labels from
 * those counts. All created boxes are kept in one list so Limpiar can destroy them when the panel
 * is disabled or rebuilt from the codes panel. regresarMenu hands control back to MainMenuScript
 * by setting up its camera state.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class EstadisticasScript : MonoBehaviour
{
    public LangController lang;
    public PrefsManager prefs;
    public MainMenuScript menu;
    public TextMeshProUGUI[] Textos;
    public LogrosController logros;
    public Sprite LogroBloqueado;
    public GameObject codigosParent;
    /// <summary>
    /// These are the content areas for the two lists. Their heights are set from the entry count,
    /// so each area grows with the number of boxes.
    /// </summary>
    public RectTransform CajaLogros, CajaFinales;
    /// <summary>
    /// Prefab for one entry. It must carry a CajitaLogroScript, because both list builders read
    /// Titulo, Descripcion, Imagen and Fondo from it.
    /// </summary>
    public GameObject Cajita;
    /// <summary>
    /// These counters are filled while the lists are built. They are public but only meaningful
    /// after Inicializar has run.
    /// </summary>
    public int logrosDesbloqueados, finalesDesbloqueados;
    /// <summary>
    /// Holds the boxes from both lists, so one call to Limpiar removes all of them.
    /// </summary>
    List<GameObject> cajitas = new List<GameObject>();

    public void regresarMenu() {
        // Records the camera's current position and rotation, restarts progress at 0 with state 1,
        // and clears doOnce. This sets up MainMenuScript's camera state from where the camera is
        // now.
        menu.CamActualPos = menu.MenuCam.transform.position;
        menu.CamActualRot = menu.MenuCam.transform.rotation;
        menu.CamProgress = 0.0f;
        menu.CamState = 1;
        menu.doOnce = false;
        // ActivarBotones is called by name through Invoke after 1.25 seconds. Renaming that method
        // in MainMenuScript breaks this call without a compile error.
        menu.Invoke("ActivarBotones", 1.25f);
        gameObject.SetActive(false);
    }

    private void OnEnable() {
        Inicializar();
    }

    public void Inicializar() {
        // The counters must be zeroed here because both Set methods only increment them. Without
        // this, reopening the panel would add the new counts on top of the old ones.
        logrosDesbloqueados = 0; finalesDesbloqueados = 0;
        SetCajaLogros();
        SetCajaFinales();
        // Text comes last because it prints the counters that the two Set methods have just
        // filled.
        GenerateText();
    }

    void SetCajaLogros() {
        // Each box gets 200 units of height, so 10 achievements give a content area 490 wide and
        // 2000 tall.
        int tamañoNecesario = logros.numeroLogros * 200;
        CajaLogros.sizeDelta = new Vector2(490, tamañoNecesario);
        // Called before the loop reads LogrosTit and LogrosDesc, so the boxes get whatever text
        // this call produces.
        logros.GenerateText();
        for (int i = 0; i < logros.numeroLogros; i++) {
            // Passing false keeps the prefab's local layout values relative to the new parent
            // instead of preserving its world position.
            GameObject cajita = Instantiate(Cajita, CajaLogros.transform, false) as GameObject;
            CajitaLogroScript script = cajita.GetComponent<CajitaLogroScript>();
            script.Titulo.text = logros.LogrosTit[i];
            // An unlocked entry shows its description and image and counts toward
            // logrosDesbloqueados. A locked one shows question marks, a grey background at 60%
            // brightness and the shared LogroBloqueado sprite, while its title stays visible.
            if (logros.Logros[i]) {
                script.Descripcion.text = logros.LogrosDesc[i]; script.Imagen.sprite = logros.LogrosImg[i]; logrosDesbloqueados++;
            } else {script.Descripcion.text = "??????";  script.Fondo.color = new Color(0.6f, 0.6f, 0.6f, 1f); script.Imagen.sprite = LogroBloqueado;}

            cajitas.Add(cajita);
        }
    }

    public void IrCodigos() {
        codigosParent.SetActive(true);
    }

    void SetCajaFinales() {
        // Uses the same layout and rules as SetCajaLogros, applied to the ending arrays and
        // finalesDesbloqueados.
        int tamañoNecesario = logros.numeroFinales * 200;
        CajaFinales.sizeDelta = new Vector2(490, tamañoNecesario);
        logros.GenerateText();
        for (int i = 0; i < logros.numeroFinales; i++) {
            GameObject cajita = Instantiate(Cajita, CajaFinales.transform, false) as GameObject;
            CajitaLogroScript script = cajita.GetComponent<CajitaLogroScript>();
            script.Titulo.text = logros.FinalesTit[i];
            if (logros.Finales[i]) {
                script.Descripcion.text = logros.FinalesDesc[i]; script.Imagen.sprite = logros.FinalesImg[i]; finalesDesbloqueados++;
            } else {script.Descripcion.text = "??????";  script.Fondo.color = new Color(0.6f, 0.6f, 0.6f, 1f); script.Imagen.sprite = LogroBloqueado;}

            cajitas.Add(cajita);
        }
    }

    private void OnDisable() {
        // Disabling the panel destroys all boxes, so each opening starts from an empty list.
        Limpiar();
    }

    public void Limpiar() {
        if (cajitas.Count != 0) {
            foreach (var cajita in cajitas) {
                // Unity defers Destroy until the end of the current frame, so the objects may
                // still exist briefly after this loop.
                Destroy(cajita);
            }
            // Clearing the list drops the references to destroyed objects. Otherwise a later
            // Limpiar would try to destroy them again, and the list would grow with every rebuild.
            cajitas.Clear();
        }
    }

    private void GenerateText() {
        // Writes seven labels, so Textos needs at least seven entries. A LangIndex outside 0 to 9
        // leaves them unchanged.
        switch (lang.LangIndex) {
            case 0: // Spanish
                Textos[0].text = "Tus Estadisticas";
                // tiempoJugado and dineroTotalGanado are printed with their default ToString
                // formatting; no rounding or separators are added here.
                Textos[1].text = "Has jugado por " + prefs.tiempoJugado.ToString() + " minutos";
                Textos[2].text = "Has desbloqueado " + logrosDesbloqueados.ToString() + " logros de " + logros.numeroLogros.ToString();
                Textos[3].text = "Has desbloqueado " + finalesDesbloqueados.ToString() + " finales de " + logros.numeroFinales.ToString();
                Textos[4].text = "Volver";
                Textos[5].text = "Has ganado un total de " + logros.dineroTotalGanado.ToString() + " reales";
                Textos[6].text = "Codigos Especiales";
                break;

            case 1: // English
                Textos[0].text = "Your Statistics";
                Textos[1].text = "You have played for " + prefs.tiempoJugado.ToString() + " minutes";
                Textos[2].text = "You have unlocked " + logrosDesbloqueados.ToString() + " achievements out of " + logros.numeroLogros.ToString();
                Textos[3].text = "You have unlocked " + finalesDesbloqueados.ToString() + " endings out of " + logros.numeroFinales.ToString();
                Textos[4].text = "Return";
                Textos[5].text = "You have won a total of " + logros.dineroTotalGanado.ToString() + " reais";
                Textos[6].text = "Special Codes";
                break;

            case 2: // Portuguese
                Textos[0].text = "Suas estatísticas";
                Textos[1].text = "Você jogou por " + prefs.tiempoJugado.ToString() + " minutos";
                Textos[2].text = "Você desbloqueou " + logrosDesbloqueados.ToString() + " conquistas de " + logros.numeroLogros.ToString();
                Textos[3].text = "Você desbloqueou " + finalesDesbloqueados.ToString() + " finais de " + logros.numeroFinales.ToString();
                Textos[4].text = "Retornar";
                Textos[5].text = "Você ganhou um total de " + logros.dineroTotalGanado.ToString() + " reais";
                Textos[6].text = "Códigos Especiais";
                break;

            case 3: // Italian
                Textos[0].text = "Le tue statistiche";
                Textos[1].text = "Hai giocato per " + prefs.tiempoJugado.ToString() + " minuti";
                Textos[2].text = "Hai sbloccato " + logrosDesbloqueados.ToString() + " obiettivi su " + logros.numeroLogros.ToString();
                Textos[3].text = "Hai sbloccato " + finalesDesbloqueados.ToString() + " finali su " + logros.numeroFinales.ToString();
                Textos[4].text = "Ritorno";
                Textos[5].text = "Hai vinto un totale di " + logros.dineroTotalGanado.ToString() + " reais";
                Textos[6].text = "Codici Speciali";
                break;

            case 4: // French
                Textos[0].text = "Vos statistiques";
                Textos[1].text = "Vous avez joué pendant " + prefs.tiempoJugado.ToString() + " minutes";
                Textos[2].text = "Vous avez débloqué " + logrosDesbloqueados.ToString() + " succès sur " + logros.numeroLogros.ToString();
                Textos[3].text = "Vous avez débloqué " + finalesDesbloqueados.ToString() + " fins sur " + logros.numeroFinales.ToString();
                Textos[4].text = "Retour";
                Textos[5].text = "Vous avez gagné un total de " + logros.dineroTotalGanado.ToString() + " reais";
                Textos[6].text = "Codes spéciaux";
                break;

            case 5: // German
                Textos[0].text = "Ihre Statistiken";
                Textos[1].text = "Sie haben " + prefs.tiempoJugado.ToString() + " Minuten gespielt";
                Textos[2].text = "Sie haben " + logrosDesbloqueados.ToString() + " von " + logros.numeroLogros.ToString() + " Erfolgen freigeschaltet";
                Textos[3].text = "Du hast " + finalesDesbloqueados.ToString() + " von " + logros.numeroFinales.ToString() + " Enden freigeschaltet";
                Textos[4].text = "Return";
                Textos[5].text = "Sie haben insgesamt " + logros.dineroTotalGanado.ToString() + " Reais gewonnen";
                Textos[6].text = "Sondercodes";
                break;

            case 6: // Russian
                Textos[0].text = "Ваша статистика";
                Textos[1].text = "Вы играли " + prefs.tiempoJugado.ToString() + " минут";
                Textos[2].text = "Вы разблокировали " + logrosDesbloqueados.ToString() + " достижений из " + logros.numeroLogros.ToString();
                Textos[3].text = "Вы открыли " + finalesDesbloqueados.ToString() + " концовок из " + logros.numeroFinales.ToString();
                Textos[4].text = "Возврат";
                Textos[5].text = "Вы выиграли " + logros.dineroTotalGanado.ToString() + " реалов";
                Textos[6].text = "Специальные коды";
                break;

            case 7: // Chinese
                Textos[0].text = "你的统计数据";
                Textos[1].text = "您已经玩了 " + prefs.tiempoJugado.ToString() + " 分钟";
                // Chinese, Japanese and Korean place the total before the unlocked count, unlike
                // the other cases, so the two values swap positions in the built string.
                Textos[2].text = "您已解锁 " + logros.numeroLogros.ToString() + " 项成就中的 " + logrosDesbloqueados.ToString() + "项";
                Textos[3].text = "你已经解锁了 " + logros.numeroFinales.ToString() + " 个结局中的" + finalesDesbloqueados.ToString() + "个";
                Textos[4].text = "返回";
                Textos[5].text = "您总共赢得了 " + logros.dineroTotalGanado.ToString() + " 雷亚尔";
                Textos[6].text = "特殊代码";
                break;

            case 8: // Japanese
                Textos[0].text = "あなたの統計";
                Textos[1].text = prefs.tiempoJugado.ToString() + " 分間プレーしました";
                Textos[2].text = logros.numeroLogros.ToString() + " 件中" + logrosDesbloqueados.ToString() + "件の実績のロックを解除しました";
                Textos[3].text = logros.numeroFinales.ToString() + " つのエンディングのうち" + finalesDesbloqueados.ToString() + "つのエンディングをロック解除しました";
                Textos[4].text = "戻る";
                Textos[5].text = "合計 " + logros.dineroTotalGanado.ToString() + " レアルを獲得しました";
                Textos[6].text = "特別なコード";
                break;

            case 9: // Korean
                Textos[0].text = "내 통계";
                Textos[1].text = prefs.tiempoJugado.ToString() + "분 동안 플레이했습니다.";
                Textos[2].text = logros.numeroLogros.ToString() + "개 중" + logrosDesbloqueados.ToString() + "개의 업적을 달성했습니다.";
                Textos[3].text = logros.numeroFinales.ToString() + "개의 엔딩 중 " + finalesDesbloqueados.ToString() + "개의 엔딩을 잠금 해제했습니다";
                Textos[4].text = "돌아가기";
                Textos[5].text = "당신은 총 " + logros.dineroTotalGanado.ToString() + " 레알을 얻었습니다";
                Textos[6].text = "특수 코드";
                break;
        }
    }
}
