/*
 * A valve wheel in two stages: first the player fits the Valvula item, then holds the click to
 * turn it. Fitting consumes the item and sets tieneValvula. Turning raises giradoPorcentaje and
 * moves the ValvulaAbriendo animation to that fraction, since the Animator runs at speed 0 and
 * does not advance by itself. When the fraction reaches 1, condo.AbrioElevador is called and
 * interaction stops. GenerateText runs on each turning call to refresh the localized prompts and
 * the dot cycle shown while turning.
 */
using UnityEngine;

public class ValvulaScript : MonoBehaviour
{
    public bool puedeInteractuar;
    public MasterPlayer master;
    public LangController lang;
    public InputManager input;
    public CondominioController condo;

    public GameObject Valvula;
    [HideInInspector]
    public Animator anim;
    AudioSource source;

    void Start()
    {
        anim = gameObject.GetComponent<Animator>();
        source = gameObject.GetComponent<AudioSource>();
        // Speed 0 holds the Animator on its current pose, so only the normalized time passed to
        // Play moves it.
        anim.speed = 0;
    }

    void Interaction()
    {
        if(puedeInteractuar == true)
        {
            // tieneValvula is public, so a valve preset to true skips the fitting stage.
            if(tieneValvula == true)
            {
                GenerateText();

                master.ray.CrosshairRojo();
                // Progress is kept when the click is released; only the sound stops, and there is
                // no drain.
                master.ray.radialBar.fillAmount = giradoPorcentaje;
                
                if(input.click == false)
                {
                    master.ray.InfoText.text = girarValvula;
                    if(source.isPlaying == true)
                    {
                        source.Stop();
                    }
                }
                else
                {
                    master.ray.InfoText.text = girando;
                    // At 0.15 per second, a full turn takes about 6.7 s of holding when this runs
                    // once per frame; after 2 s the valve is at 0.3.
                    giradoPorcentaje += Time.deltaTime * 0.15f;
                    if(source.isPlaying == false)
                    {
                        source.Play();
                    }
                    // Layer −1 lets the Animator find the state on any layer, and the third
                    // argument is the normalized time, so 0.3 shows the animation 30 % through.
                    anim.Play("ValvulaAbriendo", -1, giradoPorcentaje);
                    
                    // The check follows the increment, so the last call can pass a value slightly
                    // above 1 to Play.
                    if(giradoPorcentaje >= 1)
                    {
                        condo.AbrioElevador();
                        // Turning interaction off makes the next call take the cleared-prompt
                        // branch, so AbrioElevador is reached once.
                        puedeInteractuar = false;
                    }
                }
            }
            else
            {
                if(master.inv.currentObj != null)
                {
                    if(master.inv.currentObj == Valvula)
                    {
                        GenerateText();
                        master.ray.CrosshairRojo();
                        master.ray.InfoText.text = colocarValvula;
                        if(input.clickOnce)
                        {
                            // The item is consumed, and the Animator is put into ValvulaAbriendo
                            // and kept frozen by setting speed back to 0.
                            Valvula.GetComponent<ObjetoScript>().Consumido();
                            anim.Play("ValvulaAbriendo");
                            anim.speed = 0;
                            tieneValvula = true;
                        }   
                    }
                    else
                    {
                        master.ray.NoInteraccion();
                        master.ray.InfoText.text = "";
                    }
                }
                else
                {
                    master.ray.NoInteraccion();
                    master.ray.InfoText.text = "";
                }
            }
        }   
        else
        {
            master.ray.NoInteraccion();
            master.ray.InfoText.text = "";
        }
    } 

    string colocarValvula;
    string girarValvula;
    /// <summary>
    /// Set once the valve is fitted; it switches Interaction to the turning stage.
    /// </summary>
    public bool tieneValvula;

    string girando;
    string girando1;
    string girando2;
    string girando3;
    string girando4;

    /// <summary>
    /// Dot timer cycling from 0 to 1, advanced only by Puntos.
    /// </summary>
    float puntos;
    /// <summary>
    /// Turning progress from 0 to 1, used both for the radial bar and as the animation's normalized
    /// time.
    /// </summary>
    public float giradoPorcentaje;
    /// <summary>
    /// LangIndex 0 to 9 selects the language named in the case comments; other values keep the
    /// previous strings.
    /// </summary>
    void GenerateText ()
    {
        switch (lang.LangIndex)
        {
            //SPA
            case 0:
                colocarValvula = input.InteractGeneric + "para colocar la valvula";
                girarValvula = input.InteractGeneric + "para girar la valvula";
                girando1 = "Girando";
            break;
            //ENG
            case 1:
                colocarValvula = input.InteractGeneric + "to place the valve";
                girarValvula = input.InteractGeneric + "to rotate the valve";
                girando1 = "Rotating";
            break;
            //POR
            case 2:
                colocarValvula = input.InteractGeneric + "para colocar a válvula";
                girarValvula = input.InteractGeneric + "para girar a válvula";
                girando1 = "Girando";
            break;
            //ITA
            case 3:
                colocarValvula = input.InteractGeneric + "per posizionare la valvola";
                girarValvula = input.InteractGeneric + "per ruotare la valvola";
                girando1 = "Rotazione";
            break;
            //FRA
            case 4:
                colocarValvula = input.InteractGeneric + "pour placer la valve";
                girarValvula = input.InteractGeneric + "pour faire tourner la vanne";
                girando1 = "Rotation";
            break;
            //GER
            case 5:
                colocarValvula = input.InteractGeneric + "um das Ventil zu platzieren";
                girarValvula = input.InteractGeneric + "um das Ventil zu drehen";
                girando1 = "Rotating";
            break;
            //RUS
            case 6:
                colocarValvula = input.InteractGeneric + "поставить клапан";
                girarValvula = input.InteractGeneric + "повернуть вентиль";
                girando1 = "Вращение";
            break;
            //CHN
            case 7:
                colocarValvula = input.InteractGeneric + "放置阀门";
                girarValvula = input.InteractGeneric + "旋转阀门";
                girando1 = "旋转";
            break;
            //JAP
            case 8:
                colocarValvula = input.InteractGeneric + "バルブを配置する";
                girarValvula = input.InteractGeneric + "バルブを回転させる";
                girando1 = "回転";
            break;
            //COR
            case 9:
                colocarValvula = input.InteractGeneric + "밸브 배치";
                girarValvula = input.InteractGeneric + "밸브 회전";
                girando1 = "회전 중";
            break;
        }

        // Dot variants are built after the switch, so every language shares them.
        girando2 = girando1 + ".";
        girando3 = girando1 + "..";
        girando4 = girando1 + "...";

        Puntos();
    }

    /// <summary>
    /// puntos gains frame time until it reaches 1 and then restarts at 0, so the dots cycle about
    /// once per second: 0.2 shows no dots, 0.4 one, 0.7 two and 0.8 three.
    /// </summary>
    void Puntos ()
    {
        if(puntos <1)
        {
          puntos += Time.deltaTime * 1f;
        }
        else
        {
          puntos = 0;
        }

        // Exact boundaries such as 0.25 match the earlier branch; a value that overshoots 1
        // matches none and leaves girando as it was until the next call resets puntos.
        if(puntos >= 0 && puntos <=0.25)
        {
            girando = girando1;
        }
        else if(puntos >=0.25 && puntos <=0.5)
        {
            girando = girando2;
        }
        else if(puntos >=0.5 && puntos <=0.75)
        {
            girando = girando3;
        }
        else if(puntos >=0.75 && puntos <=1)
        {
            girando = girando4;
        }
    }
}
