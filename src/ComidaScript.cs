/*
 * Handles eating a held food object while it carries the tag named by obj.NewTag. It blocks the
 * player's ray interaction, shows a localized prompt, and while the click input is held it fills
 * master.ray.radialBar and plays a sound and particles. After about four seconds of holding it
 * passes SaciaHambre and boostStamina to master.energy.NuevaEnergia, restores interaction and
 * calls obj.Destruirse. InventoryScript.Drop reaches Tirado by SendMessage.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ComidaScript : MonoBehaviour
{
    ObjetoScript obj;
    MasterPlayer master;
    Animator anim;
    LangController lang;
    InputManager input;

    public AudioSource comiendoSound;
    public ParticleSystem comiendoParticle;

    public float SaciaHambre;
    public bool boostStamina;
    /// <summary>
    /// Eating progress from 0 to 1. Releasing the click stops the sound and particles but keeps
    /// this value, so holding again resumes where it left off.
    /// </summary>
    float porcentajeComido = 0;

    string Comer;
    string Comiendo;
    string Comiendo1;
    string Comiendo2;
    string Comiendo3;
    string Comiendo4;

    float puntos;
    public bool playAnims;

    void OnEnable() 
    {
        // obj is looked up once and kept, while master, input and lang are read from it again on
        // every enable.
        if (obj == null) { obj = gameObject.GetComponent<ObjetoScript>(); }
        master = obj.master;
        if(playAnims)
        {
            anim = gameObject.GetComponent<Animator>();
        }
        StartCoroutine(DesactivarInteraccion());
        input = obj.input;
        lang = obj.lang;
    }

    IEnumerator DesactivarInteraccion()
    {
        // Waiting one frame means the tag test sees a tag assigned in the same frame the object
        // was enabled.
        yield return null;

        if(gameObject.CompareTag(obj.NewTag))
        {
            master.ray.PuedeInteractuar = false;
            if(playAnims)
            {
                anim.Play("Abriendo");
            }
        }
    }

    void OnDisable() 
    {
        if(gameObject.CompareTag(obj.NewTag))
        {
            if (master != null) { master.ray.PuedeInteractuar = true; }
        }
    }

    public void Tirado()
    {
        if (gameObject.CompareTag(obj.NewTag))
        {
            master.ray.PuedeInteractuar = true;
            if(playAnims)
            {
                anim.Play("Cerrado");
            }
        }
    }

    void Update()
    {
        if (gameObject.CompareTag(obj.NewTag))
        {
            GenerateText();
            master.ray.CrosshairBoca();
            master.ray.radialBar.fillAmount = porcentajeComido;

            if (!input.click)
            {
                master.ray.InfoText.text = Comer;
                if (comiendoSound.isPlaying) { comiendoSound.Stop(); }
                if (comiendoParticle.isPlaying) { comiendoParticle.Stop(); }
            }
            else
            {
                if (porcentajeComido < 1f)
                {
                    if (!comiendoSound.isPlaying) { comiendoSound.Play(); }
                    if (!comiendoParticle.isPlaying) { comiendoParticle.Play(); }
                    // At 0.25 per second a full meal takes 4 seconds of holding; at 60 fps each
                    // frame adds about 0.0042.
                    porcentajeComido += Time.deltaTime * 0.25f;
                    // Puntualizar runs after GenerateText has reset Comiendo to the bare word, so
                    // the dotted variant it picks is what reaches InfoText below.
                    Puntualizar();
                    master.ray.InfoText.text = Comiendo;
                    master.ray.CrosshairBoca();
                }
                else
                {
                    // Energy is granted first, then interaction is restored, the bar is cleared
                    // and the object is destroyed, all in the frame progress reaches 1.
                    master.energy.NuevaEnergia(SaciaHambre, boostStamina);
                    if (master != null) { master.ray.PuedeInteractuar = true; }
                    master.ray.radialBar.fillAmount = 0;
                    obj.Destruirse();
                }
            }
        }
    }

    /// <summary>
    /// Below 0.25 it shows the bare word, then one, two and three dots, each stage lasting about a
    /// second. A value of exactly 0.25, 0.5 or 0.75 matches no branch and keeps the bare word from
    /// GenerateText. At 1 the timer resets without changing the text that frame.
    /// </summary>
    void Puntualizar()
    {
        if (puntos < 1)
        {
            puntos += Time.deltaTime * 0.25f;

            if (puntos < 0.25f) { Comiendo = Comiendo1; }
            else if (puntos > 0.25f && puntos < 0.5f) { Comiendo = Comiendo2; }
            else if (puntos > 0.5f && puntos < 0.75f) { Comiendo = Comiendo3; }
            else if (puntos > 0.75f) { Comiendo = Comiendo4; }
        }
        else
        {
            puntos = 0;
        }
    }

    public void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0://ESPAÑOL
                Comer = input.InteractGeneric + "para consumir esta comida";
                Comiendo = "Comiendo";
                break;
            case 1://ENGLISH
                Comer = input.InteractGeneric + "to consume this meal";
                Comiendo = "Eating";
                break;
            case 2://PORTUGUES
                Comer = input.InteractGeneric + "para consumir esta refeição";
                Comiendo = "Comendo";
                break;
            case 3://ITALIANO
                Comer = input.InteractGeneric + "per consumare questo pasto";
                Comiendo = "Mangiare";
                break;
            case 4://FRANCES
                Comer = input.InteractGeneric + "pour consommer ce repas";
                Comiendo = "Manger";
                break;
            case 5://ALEMAN
                Comer = input.InteractGeneric + "um diese Mahlzeit zu konsumieren";
                Comiendo = "Essen";
                break;
            case 6://RUSO
                Comer = input.InteractGeneric + "употребить эту еду";
                Comiendo = "Еда";
                break;
            case 7://CHINO
                Comer = input.InteractGeneric + "吃这顿饭";
                Comiendo = "吃";
                break;
            case 8://JAPONES
                Comer = input.InteractGeneric + "この食事を消費する";
                Comiendo = "食べる";
                break;
            case 9://COREANO
                Comer = input.InteractGeneric + "이 식사를 소비하기 위해";
                Comiendo = "먹기";
                break;
        }
        // These are derived from Comiendo, so the dot variants follow the current language; for
        // index 1 they are Eating, Eating., Eating.. and Eating....
        Comiendo1 = Comiendo;
        Comiendo2 = Comiendo + ".";
        Comiendo3 = Comiendo + "..";
        Comiendo4 = Comiendo + "...";
    }
}
