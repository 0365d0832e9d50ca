/*
 * Lets the player drink an item by holding the interact input. While the object carries
 * obj.NewTag, Update refreshes the localized prompts each frame, fills master.ray.radialBar with
 * progress, and plays the sound and particles while the input is held. When progress reaches 1, it
 * applies thirst relief (and alcohol, if set) to master.energy, turns interaction back on and
 * calls obj.Destruirse. OnEnable caches references from the ObjetoScript on the same object, which
 * must be present. Interaction is turned off one frame after enabling, and turned back on by
 * OnDisable, Tirado or completion.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class BebidaScript : MonoBehaviour
{
    ObjetoScript obj;
    MasterPlayer master;
    LangController lang;
    InputManager input;

    public AudioSource comiendoSound;
    public ParticleSystem comiendoParticle;

    public float SaciaSed;
    public float Embriaguez;
    public bool Regenera;

    /// <summary>
    /// Drinking progress from 0 to 1. It is kept when the input is released, so holding again
    /// resumes from the same point.
    /// </summary>
    float porcentajeComido;
    string Comer;
    string Comiendo;
    string Comiendo1;
    string Comiendo2;
    string Comiendo3;
    string Comiendo4;

    /// <summary>
    /// Timer for the trailing-dots animation; it cycles from 0 to 1 every four seconds.
    /// </summary>
    float puntos;

    private void OnEnable()
    {
        if (obj == null)
        {
            obj = gameObject.GetComponent<ObjetoScript>();
        }
        master = obj.master;
        StartCoroutine(DesactivarInteraccion());
        input = obj.input;
        lang = obj.lang;
    }
    /// <summary>
    /// The tag check runs on the next frame instead of inside OnEnable, so it sees the tag as it
    /// stands then.
    /// </summary>
    IEnumerator DesactivarInteraccion()
    {
        yield return null;
        if (gameObject.CompareTag(obj.NewTag))
        {
            master.ray.PuedeInteractuar = false;
        }
    }
    private void OnDisable()
    {
        if (gameObject.CompareTag(obj.NewTag) && master != null)
        {
            master.ray.PuedeInteractuar = true;
        }
    }
    public void Tirado()
    {
        if (gameObject.CompareTag(obj.NewTag))
        {
            master.ray.PuedeInteractuar = true;
        }
    }
    private void Update()
    {
        if (gameObject.CompareTag(obj.NewTag))
        {
            GenerateText();
            master.ray.CrosshairBoca();
            master.ray.radialBar.fillAmount = porcentajeComido;
            if (!input.click)
            {
                master.ray.InfoText.text = Comer;
                if (comiendoSound.isPlaying)
                {
                    comiendoSound.Stop();
                }
                if (comiendoParticle.isPlaying)
                {
                    comiendoParticle.Stop();
                }
            }
            else
            {
                if(porcentajeComido < 1)
                {
                    if (!comiendoSound.isPlaying)
                    {
                        comiendoSound.Play();
                    }
                    if (!comiendoParticle.isPlaying)
                    {
                        comiendoParticle.Play();
                    }
                    // At 0.35 per second, an unbroken hold fills the bar in about 2.9 seconds (1 /
                    // 0.35).
                    porcentajeComido += Time.deltaTime * 0.35f;
                    Puntualizar();
                    master.ray.InfoText.text = Comiendo;
                    master.ray.CrosshairBoca();
                }
                else
                {
                    // Reached only once progress is at least 1. NuevoAlcohol is called only when
                    // Embriaguez is positive.
                    master.energy.NuevaEnergia(SaciaSed, Regenera);
                    if (Embriaguez > 0)
                    {
                        master.energy.NuevoAlcohol(Embriaguez);
                    }
                    if (master != null)
                    {
                        master.ray.PuedeInteractuar = true;
                    }
                    master.ray.radialBar.fillAmount = 0;
                    obj.Destruirse();
                }
                
            }
        }
    }
    /// <summary>
    /// Picks a dotted variant of Comiendo from puntos, which grows by 0.25 per second. Below 0.25
    /// there are no dots, then one, two and three dots, each for one second, before puntos resets
    /// to 0. GenerateText runs earlier in the same Update and resets Comiendo to the plain word, so
    /// this must come after it.
    /// </summary>
    void Puntualizar()
    {
        if(puntos < 1)
        {
            puntos += Time.deltaTime * 0.25f;
            if(puntos < 0.25f)
            {
                Comiendo = Comiendo1;
            }
            else if(puntos > 0.25f && puntos < 0.5f)
            {
                Comiendo = Comiendo2;
            }
            else if (puntos > 0.5f && puntos < 0.75)
            {
                Comiendo = Comiendo3;
            }
            else if(puntos > 0.75)
            {
                Comiendo = Comiendo4;
            }
        }
        else
        {
            puntos = 0;
        }
    }
    /// <summary>
    /// Each LangIndex from 0 to 9 selects one language's prompt and verb; any other index leaves
    /// the previous strings in place. The four Comiendo variants add zero to three dots for
    /// Puntualizar.
    /// </summary>
    public void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                Comer = input.InteractGeneric + "para beber esta bebida";
                Comiendo = "Bebiendo";
                break;
            case 1:
                Comer = input.InteractGeneric + "to drink this drink";
                Comiendo = "Drinking";
                break;
            case 2:
                Comer = input.InteractGeneric + "para beber esta bebida";
                Comiendo = "Bebendo";
                break;
            case 3:
                Comer = input.InteractGeneric + "bere questa bevanda";
                Comiendo = "Bere";
                break;
            case 4:
                Comer = input.InteractGeneric + "pour boire cette boisson";
                Comiendo = "Boire";
                break;
            case 5:
                Comer = input.InteractGeneric + "um dieses Getränk zu trinken";
                Comiendo = "Trinken";
                break;
            case 6:
                Comer = input.InteractGeneric + "выпить этот напиток";
                Comiendo = "Пить";
                break;
            case 7:
                Comer = input.InteractGeneric + "喝这个饮料";
                Comiendo = "喝酒";
                break;
            case 8:
                Comer = input.InteractGeneric + "この飲み物を飲む";
                Comiendo = "飲酒";
                break;
            case 9:
                Comer = input.InteractGeneric + "이 음료를 마시려면";
                Comiendo = "음주";
                break;
        }
        Comiendo1 = Comiendo;
        Comiendo2 = Comiendo + ".";
        Comiendo3 = Comiendo + "..";
        Comiendo4 = Comiendo + "...";
    }
}
