/*
 * Shows a note overlay in three steps: NuevaNota opens it with a picture, a random entry animation
 * and a sound, stops camera movement and world interaction, and frees the cursor. The first
 * ClickNota darkens the picture and shows the current page, and the second closes everything and
 * restores camera and cursor. ProximaPagina moves between pages, and PonerPagina copies the
 * matching NotaContenido field into the text box. The page texts must be handed in through the
 * EntregarContenido methods before NuevaNota, because PonerPagina reads only those ten fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class NotaController : MonoBehaviour
{
    //---------------------------------------------------
    public MasterPlayer master;
    /// <summary>
    /// Total page count of the open note, set by NuevaNota. ProximaPagina wraps around it, and
    /// ClickNota shows the page buttons only when it is above 1.
    /// </summary>
    public int paginasActuales;
    /// <summary>
    /// One-based index of the page on screen. NuevaNota resets it to 1, so every note opens on its
    /// first page.
    /// </summary>
    public int paginaActual;

    public Image Nota;
    public TextMeshProUGUI TextoNota;
    public GameObject Botones;
    public GameObject firstSelect;

    /// <summary>
    /// Both colours are assigned only in NuevaNota, so ClickNota and ForzarQuitarNota use the
    /// values from the latest NuevaNota call.
    /// </summary>
    Color colorNormal;
    Color colorOscuro;
    
    public AudioSource Sonido1;
    public AudioSource Sonido2;
    //---------------------------------------------------

    //---------------------------------------------------
    [HideInInspector] public string NotaContenido1;
    /// <summary>
    /// Page texts 2 to 10, written by the EntregarContenido setters below and read only by
    /// PonerPagina.
    /// </summary>
    [HideInInspector] public string NotaContenido2;
    [HideInInspector] public string NotaContenido3;
    [HideInInspector] public string NotaContenido4;
    [HideInInspector] public string NotaContenido5;
    [HideInInspector] public string NotaContenido6;
    [HideInInspector] public string NotaContenido7;
    [HideInInspector] public string NotaContenido8;
    [HideInInspector] public string NotaContenido9;
    [HideInInspector] public string NotaContenido10;
    //---------------------------------------------------



    public void NuevaNota(Sprite foto, int paginas)
    {
        master.leyendoNota = true;

        colorNormal = new Color(1, 1, 1, 1f);
        colorOscuro = new Color(0.3f, 0.3f, 0.3f, 1);

        master.DesactivarCamaraMovimiento();
        master.Desenfocar();
        paginasActuales = paginas;

        // Unity's integer Random.Range excludes its upper bound, so a is 1, 2 or 3 and one of
        // Anim1, Anim2 or Anim3 plays.
        var a = UnityEngine.Random.Range(1, 4);
        gameObject.GetComponent<Animator>().Play("Anim" + a.ToString());

        Nota.gameObject.SetActive(true);
        Nota.sprite = foto;
        Nota.preserveAspect = true;
        Nota.color = colorNormal;
        // The note opens showing the picture only, and ClickNota decides which step it is on by
        // whether this text object is active.
        TextoNota.gameObject.SetActive(false);
        
        firstSelect.SetActive(true);
        Botones.SetActive(false);
        paginaActual = 1;

        Sonido1.Play();

        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        master.ray.PuedeInteractuar = false;

        master.Interactuando = true;
    }

    public void ClickNota()
    {
        

        // Works as a two-step toggle: with the text hidden the click reveals the current page, and
        // with it shown the click closes the note.
        if(!TextoNota.gameObject.activeInHierarchy)
        {
            Nota.color = colorOscuro;
            TextoNota.gameObject.SetActive(true);
            PonerPagina();
            Sonido2.Play();
            // A single-page note hides the page buttons, and two or more pages show them.
            if (paginasActuales  > 1)
            {
                Botones.SetActive(true);
            }
            else
            {
                Botones.SetActive(false);
            }
        }
        else
        {
            master.leyendoNota = false;

            Nota.color = colorNormal;
            Nota.gameObject.SetActive(false);
            Botones.gameObject.SetActive(false);
            master.Interactuando = false;

            Cursor.visible = false;
            Cursor.lockState = CursorLockMode.Locked;

            master.Enfocar();
            master.ActivarCamaraMovimiento();
            // Interaction is turned back on by the coroutine one frame later, so for the rest of
            // this frame the ray still cannot interact.
            StartCoroutine(puedeInteractuarNextFrame());

            TextoNota.gameObject.SetActive(false);
            firstSelect.SetActive(false);
            Sonido2.Play();
        }
    }

    /// <summary>
    /// Performs the same teardown as the closing branch of ClickNota, without Sonido2, and works
    /// whichever step the note is on.
    /// </summary>
    public void ForzarQuitarNota()
    {
        master.leyendoNota = false;
        Nota.color = colorNormal;
        Nota.gameObject.SetActive(false);
        Botones.gameObject.SetActive(false);
        master.Interactuando = false;

        Cursor.visible = false;
        Cursor.lockState = CursorLockMode.Locked;

        master.Enfocar();
        master.ActivarCamaraMovimiento();
        StartCoroutine(puedeInteractuarNextFrame());

        TextoNota.gameObject.SetActive(false);
        firstSelect.SetActive(false);
    }

    /// <summary>
    /// Wraps rather than clamps. With 3 pages, +1 from page 3 gives 1 and -1 from page 1 gives 3. A
    /// step of +5 from page 1 reaches 6, which resets to 1 instead of landing on 3.
    /// </summary>
    public void ProximaPagina(int MasOMenos)
    {
        paginaActual += MasOMenos;
        if(paginaActual > paginasActuales){
            paginaActual = 1;
        }
        if(paginaActual < 1)
        {
            paginaActual = paginasActuales;
        }

        PonerPagina();
        Sonido2.Play();
    }

    /// <summary>
    /// yield return null resumes on the next frame, which delays the flag change by one frame.
    /// </summary>
    IEnumerator puedeInteractuarNextFrame()
    {
        yield return null;
        master.ray.PuedeInteractuar = true;
    }

    /// <summary>
    /// Any paginaActual outside 1 to 10 matches no case, so the text box keeps whatever it last
    /// showed.
    /// </summary>
    private void PonerPagina()
    {
        switch(paginaActual)
        {
            case 1:
                TextoNota.text = NotaContenido1;
                break;
            case 2:
                TextoNota.text = NotaContenido2;
                break;
            case 3:
                TextoNota.text = NotaContenido3;
                break;
            case 4:
                TextoNota.text = NotaContenido4;
                break;
            case 5:
                TextoNota.text = NotaContenido5;
                break;
            case 6:
                TextoNota.text = NotaContenido6;
                break;
            case 7:
                TextoNota.text = NotaContenido7;
                break;
            case 8:
                TextoNota.text = NotaContenido8;
                break;
            case 9:
                TextoNota.text = NotaContenido9;
                break;
            case 10:
                TextoNota.text = NotaContenido10;
                break;
        }
    }


    ///--------------------------------
    ///       ENTREGA TEXTOS
    ///--------------------------------
    
    public void EntregarContenido1(string cont)
    {
        // NotaScript calls all ten setters before NuevaNota, so opening a note replaces every page
        // text, including pages past its own count.
        NotaContenido1 = cont;
    }
    public void EntregarContenido2(string cont)
    {
        NotaContenido2 = cont;
    }
    public void EntregarContenido3(string cont)
    {
        NotaContenido3 = cont;
    }
    public void EntregarContenido4(string cont)
    {
        NotaContenido4 = cont;
    }
    public void EntregarContenido5(string cont)
    {
        NotaContenido5 = cont;
    }
    public void EntregarContenido6(string cont)
    {
        NotaContenido6 = cont;
    }
    public void EntregarContenido7(string cont)
    {
        NotaContenido7 = cont;
    }
    public void EntregarContenido8(string cont)
    {
        NotaContenido8 = cont;
    }
    public void EntregarContenido9(string cont)
    {
        NotaContenido9 = cont;
    }
    public void EntregarContenido10(string cont)
    {
        NotaContenido10 = cont;
    }
}
