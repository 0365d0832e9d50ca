/*
 * Shows the current objective as a localized heading plus the objective text at the top of the
 * screen. It fades in and slides down when an objective is set, or when the extra input is pressed
 * while the player can move, then hides after about four seconds. NuevoObjetivo builds the label
 * through GenerateText, restarts the Tiempo timer, and plays an animation and sound. Update turns
 * the timer's age into the text's alpha, and that alpha into a position.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class UIObjetivoScript : MonoBehaviour
{
    public InputManager input;
    public LangController lang;
    TextMeshProUGUI texto;
    Animator TextAnim;
    RectTransform rect;
    AudioSource audio;
    public MasterPlayer master;

    /// <summary>
    /// C carries the text's alpha from frame to frame and starts at zero. Its RGB is copied from
    /// the current text colour at each step, so only alpha is driven.
    /// </summary>
    Color C;

    public float Tiempo;
    Vector3 PosicionNormal, PosicionOculta;
    string ObjetivoOpcional, ObjetivoObligatorio;

    // Start is called before the first frame update
    void Start()
    {
        texto = gameObject.GetComponentInChildren<TextMeshProUGUI>();
        TextAnim = gameObject.GetComponent<Animator>();
        rect = gameObject.GetComponent<RectTransform>();
        audio = gameObject.GetComponent<AudioSource>();
        PosicionNormal = new Vector3(0f, 439.88f, 0f);
        PosicionOculta = new Vector3(0f, 550f, 0f);
    }

    // Update is called once per frame
    void Update()
    {
        if (input.extra && master.move.canMove)
        {
            Tiempo = 0f;
        }

        if (Tiempo < 4f)
        {
            Tiempo += Time.deltaTime * 1f;

            if (texto.color.a < 1f)
            {
                C.r = texto.color.r;
                C.g = texto.color.g;
                C.b = texto.color.b;
                C.a += Time.deltaTime * 1f;
                texto.color = C;
            }

        }
        else if (texto.color.a > 0f)
        {
            C.r = texto.color.r;
            C.g = texto.color.g;
            C.b = texto.color.b;
            C.a -= Time.deltaTime * 1f;
            texto.color = C;
        }
        // The position follows alpha, fully shown at 0.5 and fully hidden at 0.
        float interp = Mathf.InverseLerp(0f, 0.5f, texto.color.a);
        rect.transform.localPosition = Vector3.Lerp(PosicionOculta, PosicionNormal, interp);

    }

    public void NuevoObjetivo(string Objetivo, bool obligatorio)
    {
        // The heading strings are regenerated on every call, so a language change shows up with
        // the next objective.
        GenerateText();
        if (obligatorio)
        {
            // Required objectives get a yellow heading and optional ones white. The colour tag is
            // left open, so it also tints the objective line, which sits on a new line five points
            // smaller.
            texto.text = "<color=yellow>" + ObjetivoObligatorio + "<br><size=-5>" + Objetivo;
        }
        else
        {
            texto.text = "<color=white>" + ObjetivoOpcional + "<br><size=-5>" + Objetivo;
        }
        Tiempo = 0f;
        TextAnim.Play("NuevoObjetivo");
        audio.Play();
    }

    public void GenerateText()
    {
        // A LangIndex of 0 to 9 picks the language. Any other value keeps the previous strings,
        // which stay null if they were never set.
        switch(lang.LangIndex)
        {
            case 0:
                ObjetivoObligatorio = "Objetivo Obligatorio";
                ObjetivoOpcional = "Objetivo Opcional";
                break;
            case 1:
                ObjetivoObligatorio = "Obligatory Objective";
                ObjetivoOpcional = "Optional Objective";
                break;
            case 2:
                ObjetivoObligatorio = "Objetivo Obrigatório";
                ObjetivoOpcional = "Objetivo Opcional";
                break;
            case 3:
                ObjetivoObligatorio = "Obiettivo Obbligatorio";
                ObjetivoOpcional = "Obiettivo facoltativo";
                break;
            case 4:
                ObjetivoObligatorio = "Objectif Obligatoire";
                ObjetivoOpcional = "Objectif facultatif";
                break;
            case 5:
                ObjetivoObligatorio = "Obligatorisches Ziel";
                ObjetivoOpcional = "Optionales Ziel";
                break;
            case 6:
                ObjetivoObligatorio = "Обязательная цель";
                ObjetivoOpcional = "Дополнительная цель";
                break;
            case 7:
                ObjetivoObligatorio = "强制性目标";
                ObjetivoOpcional = "可选目标";
                break;
            case 8:
                ObjetivoObligatorio = "義務的な目標";
                ObjetivoOpcional = "オプションの目標";
                break;
            case 9:
                ObjetivoObligatorio = "의무 목표";
                ObjetivoOpcional = "선택적 목표";
                break;
        }
    }
}
