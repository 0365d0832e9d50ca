/*
 * Runs a two-stage forklift puzzle through repeated Interaction calls. Holding the Diesel item
 * with the click held raises llenado until it reaches 1, which sets puedeEncender. Without that, a
 * start attempt only plays a failed-start sound, reports noise at ruidoPoint through
 * condo.RuidoSec and locks interaction for 2.5 seconds. Once puedeEncender is set, a single click
 * starts EncenderDeVerdad, which plays the animation and sound and, after 5 seconds, tells condo
 * and removes Obstaculo. GenerateText refreshes the localized prompts on each interaction and
 * advances the dot cycle shown while filling.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ForklifkScript : MonoBehaviour
{
  public bool puedeInteractuar;
  public AudioSource NoArranca;
  public AudioSource Sonido;

  public MasterPlayer master;
  public InputManager input;
  public LangController lang;
  public CondominioController condo;
  public Transform ruidoPoint;


  public GameObject Obstaculo;

  [HideInInspector]
  public bool puedeEncender;
  [HideInInspector]  
  public float llenado;
  public GameObject Diesel;
  [HideInInspector]
  public Animator anim;
  public AudioSource DieselSound;
  public ParticleSystem DieselParticles;

  void Start()
  {
     // Cached from this object; EncenderDeVerdad plays the ForkliftMover state on it.
     anim = gameObject.GetComponent<Animator>();
  }

  /// <summary>
  /// Handles one tick of the player aiming at the forklift; when puedeInteractuar is false it
  /// clears the crosshair and prompt instead.
  /// </summary>
  void Interaction()
  {
    if(puedeInteractuar)
    {
      GenerateText();
      // After a full tank this start prompt replaces the filling logic, and llenado is no longer
      // touched.
      if(puedeEncender)
      {
          master.ray.CrosshairRojo();
          master.ray.InfoText.text = encender;
          if(input.clickOnce)
          {
            // StartCoroutine runs EncenderDeVerdad up to its first yield at once, so
            // puedeInteractuar is already false before this call returns and a second click cannot
            // start it again.
            StartCoroutine(EncenderDeVerdad());
          }
      }
      else
      {
        if(master.inv.currentObj != null)
          {
            if(master.inv.currentObj == Diesel)
            {
              //ESTA TOMANDO DIESEL.. ITEM

              master.ray.CrosshairRojo();
              // The radial bar mirrors llenado, which is kept between releases, so a partial fill
              // resumes where it stopped.
              master.ray.radialBar.fillAmount = llenado;
              if(input.click)
              {
                  //MIENTRAS LLENA HASTA "LLENADO"
                  if(llenado < 1)
                  {
                    master.ray.InfoText.text = llenando;
                    // At 0.33 per second a fill takes about 3 seconds of held click when this runs
                    // once per frame; after 1.5 s llenado is near 0.5.
                    llenado += Time.deltaTime * 0.33f;

                    if(DieselParticles.isPlaying == false)
                    {
                      DieselParticles.Play();
                    }
                    if(DieselSound.isPlaying == false)
                    {
                      DieselSound.Play();
                    }
                  }
                  //TERMINA DE LLENAR
                  else
                  {
                        if(DieselParticles.isPlaying == true)
                    {
                      DieselParticles.Stop();
                    }
                    if(DieselSound.isPlaying == true)
                    {
                      DieselSound.Stop();
                    }

                    // Filling completes here: the bar and llenado are zeroed, and from the next
                    // call the puedeEncender branch shows the start prompt.
                    puedeEncender = true;
                    master.ray.radialBar.fillAmount = 0;
                    llenado = 0;
                  }
              }
              //SI DEJAS DE CLICKEAR
              else
              {
                    // Releasing the click stops the pour effects but keeps llenado.
                    if(DieselParticles.isPlaying == true)
                    {
                      DieselParticles.Stop();
                    }
                    if(DieselSound.isPlaying == true)
                    {
                      DieselSound.Stop();
                    }

                  master.ray.InfoText.text = llenar;
              }

            }
            else
            {
              //TIENE OTRO OBJETO
              IntentarEncender();
            }
          }
          else
          {
            //NO TIENE NADA
            IntentarEncender();
          }
      }
    }
    else
    {
      // Shown while locked, including the 2.5 s after a failed start and after the forklift has
      // started.
      master.ray.NoInteraccion();
      master.ray.InfoText.text = "";
    }
  }


    /// <summary>
    /// Sequence for the real start; nothing in it turns puedeInteractuar back on.
    /// </summary>
    IEnumerator EncenderDeVerdad()
    {
      puedeInteractuar = false;
      anim.Play("ForkliftMover");
      Sonido.Play();
      condo.RuidoSec(ruidoPoint);
      // Obstaculo stays active for 5 seconds after the start animation and sound begin.
      yield return new WaitForSeconds(5);
      condo.AbrioForklift();
      Obstaculo.SetActive(false);
    }

  /// <summary>
  /// Used when the tank is not full and no Diesel is held: the same start prompt appears, but a
  /// click only plays NoArranca, makes noise at ruidoPoint and locks interaction.
  /// </summary>
  void IntentarEncender()
  {
    master.ray.CrosshairRojo();
    master.ray.InfoText.text = encender;
    if(input.clickOnce)
    {
        NoArranca.Play();
        condo.RuidoSec(ruidoPoint);
        // cooldown re-enables interaction 2.5 s later; the lock on the next line stops repeated
        // clicks from stacking sounds and noise meanwhile.
        Invoke("cooldown",2.5f);
        puedeInteractuar = false;
    }
  }


  void cooldown()
  {
    puedeInteractuar = true;
  }


  /// <summary>
  /// Localized prompt strings, rebuilt by GenerateText on every interaction.
  /// </summary>
  string llenar;
  string llenando;

  /// <summary>
  /// llenando1 is the bare filling word; llenando2 to llenando4 add one to three dots, and Puntos
  /// picks which one becomes llenando.
  /// </summary>
  string llenando1;
  string llenando2;
  string llenando3;
  string llenando4;

  string encender;

  /// <summary>
  /// Timer for the dot cycle, running from 0 to 1 and wrapping; it only advances when Puntos runs.
  /// </summary>
  float puntos;
  /// <summary>
  /// LangIndex 0 to 9 picks the language named in the case comments; any other value leaves the
  /// previous strings in place, which are null before the first match.
  /// </summary>
  void GenerateText()
  {
    switch (lang.LangIndex)
    {
      //SPA
      case 0:
          llenar = input.InteractGeneric + "para llenar el tanque";
          llenando1 =  "Llenando";
          encender = input.InteractGeneric + "para encender el montacargas";
      break;
      //ENG
      case 1:
          llenar = input.InteractGeneric + "to fill the tank";
          llenando1 = "Filling";
          encender = input.InteractGeneric + "to turn on the forklift";
      break;
      //POR
      case 2:
        llenar = input.InteractGeneric + "para encher o tanque";
        llenando1 = "Preenchimento";
        encender = input.InteractGeneric + "para ligar a empilhadeira";
      break;
      //ITA
      case 3:
        llenar = input.InteractGeneric + "per riempire il serbatoio";
        llenando1 = "Riempendo";
        encender = input.InteractGeneric + "per accendere il muletto";
      break;
      //FRA
      case 4:
        llenar = input.InteractGeneric + "pour remplir le réservoir";
        llenando1 = "Remplissage";
        encender = input.InteractGeneric + "pour allumer le chariot élévateur";
      break;
      //GER
      case 5:
        llenar = input.InteractGeneric + "um den Tank zu füllen";
        llenando1 = "Füllung";
        encender = input.InteractGeneric + "um den Gabelstapler einzuschalten";
      break;
      //RUS
      case 6:
        llenar = input.InteractGeneric + "наполнить бак";
        llenando1 = "Наполнение";
        encender = input.InteractGeneric + "включить погрузчик";
      break;
      //CHN
      case 7:
        llenar = input.InteractGeneric + "填充水箱";
        llenando1 = "填充";
        encender = input.InteractGeneric + "打开叉车";
      break;
      //JAP
      case 8:
        llenar = input.InteractGeneric + "タンクを満たす";
        llenando1 = "充填";
        encender = input.InteractGeneric + "フォークリフトのスイッチを入れる";
      break;
      //COR
      case 9:
        llenar = input.InteractGeneric + "탱크 채우기";
        llenando1 = "채우기";
        encender = input.InteractGeneric + "지게차를 켜려면";
      break;
    }
    // Built after the switch so every language gets the same dot suffixes.
    llenando2 = llenando1 + ".";
    llenando3 = llenando1 + "..";
    llenando4 = llenando1 + "...";

    Puntos();
  }

      /// <summary>
      /// Adds frame time to puntos and wraps it to 0 once it reaches 1, so the dots cycle about
      /// once per second. Quarters map to dot counts: 0.1 gives no dots, 0.3 one, 0.6 two, 0.9
      /// three; exact boundaries such as 0.25 fall to the earlier branch, and a value just past 1
      /// matches no branch and keeps the previous text for that call.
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

        if(puntos >= 0 && puntos <=0.25)
        {
            llenando = llenando1;
        }
        else if(puntos >=0.25 && puntos <=0.5)
        {
            llenando = llenando2;
        }
        else if(puntos >=0.5 && puntos <=0.75)
        {
            llenando = llenando3;
        }
        else if(puntos >=0.75 && puntos <=1)
        {
            llenando = llenando4;
        }
      }

}
