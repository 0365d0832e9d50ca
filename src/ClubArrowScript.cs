/*
 * A UI arrow for a timed input minigame. InicializarArrow tints it a random light colour, picks
 * one of four directions, rotates the RectTransform to match and records its start position. While
 * mover is true, Update slides it from startPos toward endPos at velocidad, and every frame it
 * copies the InputManager flag for its direction into presionado for other code to read.
 * TerminarArrow ends it with one of four graded animations that scale, spin and fade the arrow
 * over about a second and then destroy it. InicializarArrow must run first, because it caches rect
 * for Update and the endings.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ClubArrowScript : MonoBehaviour
{
    public InputManager input;
    /// <summary>
    /// Chosen direction, 0 to 3. It selects both the rotation in InicializarArrow and which input
    /// flag Update reads.
    /// </summary>
    public int direccion;
    /// <summary>
    /// Overwritten every frame from the input flag matching direccion, so it reflects only the
    /// current frame and holds no earlier press.
    /// </summary>
    public bool presionado;

    public float velocidad;
    /// <summary>
    /// Interpolation factor fed to Lerp. It is never reset, and Lerp clamps it at 1, so the arrow
    /// stays at endPos once it arrives.
    /// </summary>
    private float progreso;
    public bool mover;
    /// <summary>
    /// startPos is captured in InicializarArrow. endPos is not set here, so it has to be filled in
    /// before mover is turned on.
    /// </summary>
    public Vector3 startPos;
    public Vector3 endPos;

    private RectTransform rect;

    /// <summary>
    /// dir 1 to 4 map to direccion 0, 2, 1 and 3 in that order. dir 0 draws 0 to 3 with the int
    /// Random.Range, whose upper bound 4 is excluded. Any other dir leaves direccion as it was,
    /// which is 0 on a fresh object.
    /// </summary>
    public void InicializarArrow(int dir)
    {
        // Cached here because Update and the ending coroutines use rect; reaching them before this
        // call gives a null reference.
        rect = this.gameObject.GetComponent<RectTransform>();

        // Each channel is drawn from 0.5 to 1, so the tint is never below half brightness.
        // GetComponentInChildren also searches this object itself, so its own Image is used if it
        // has one.
        this.gameObject.GetComponentInChildren<Image>().color = new Color(Random.Range(0.5f, 1f), Random.Range(0.5f, 1f), Random.Range(0.5f, 1f), 1f);

        //Posicion Aleatoria
        if (dir == 0)
        {
            //Que sea aleatoria
            direccion = Random.Range(0, 4);
        }
        //Posicion Arriba
        if (dir == 1)
        {
            direccion = 0;
        }
        //Posicion Derecha
        if (dir == 2)
        {
            direccion = 2;
        }
        //Posicion Izquierda
        if (dir == 3)
        {
            direccion = 1;
        }
        //Posicion Abajo
        if (dir == 4)
        {
            direccion = 3;
        }

        switch (direccion)
        {
            //Arriba
            case 0:
                rect.localEulerAngles = Vector3.zero;
                break;

            case 1:
                rect.localEulerAngles = new Vector3(0, 0, 90);
                break;

            case 2:
                rect.localEulerAngles = new Vector3(0, 0, 180);
                break;

            //Abajo
            case 3:
                rect.localEulerAngles = new Vector3(0, 0, -90);
                break;
        }
        // Read after the rotation is set, which does not change localPosition, so the slide starts
        // from where the arrow was placed.
        startPos = rect.localPosition;
    }

    void Update()
    {
        if (mover)
        {
            // progreso grows by velocidad per second; with velocidad 0.5 the arrow reaches endPos
            // after 2 seconds. The ending coroutines ramp velocidad toward 0, which slows the
            // slide to a stop.
            progreso += Time.deltaTime * velocidad;
            rect.localPosition = Vector3.Lerp(startPos, endPos, progreso);
        }

        // Polled every frame whether or not the arrow is moving, so input must be assigned before
        // the first Update.
        switch(direccion)
        {
            case 0:
                presionado = input.right;
                break;
            case 1:
                presionado = input.front;
                break;
            case 2:
                presionado = input.left;
                break;
            case 3:
                presionado = input.back;
                break;
        }
    }

    public void TerminarArrow(int resultado)
    {
        // resultado grades the hit from 0 (Fallo) to 3 (Perfecto). Any other value starts no
        // coroutine, so the arrow is neither animated nor destroyed.
        switch (resultado)
        {
            //Fallo
            case 0:
                StartCoroutine(FalloCoroutine());
                break;
            //Regular
            case 1:
                StartCoroutine(RegularCoroutine());
                break;
            //Bien
            case 2:
                StartCoroutine(BienCoroutine());
                break;
            //Perfecto
            case 3:
                StartCoroutine(PerfectoCoroutine());
                break;
        }
    }

    /// <summary>
    /// Weakest ending: scales to a random 0.75 to 0.95, shrinking the arrow from scale 1, and adds
    /// only 10 to 20 degrees of Z spin. The four endings share the same loop and differ only in
    /// these two ranges.
    /// </summary>
    private IEnumerator FalloCoroutine()
    {
        float i = 0;
        float velocidadOriginal = velocidad;
        Vector3 originalScale = rect.localScale;
        float xyz = Random.Range(0.75f, 0.95f);
        Vector3 newScale = new Vector3(xyz, xyz, xyz);
        Vector3 originalRotation = rect.localEulerAngles;
        Vector3 newRotation = new Vector3(originalRotation.x, originalRotation.y, originalRotation.z + Random.Range(10, 20f));
        Image arrowImagen = gameObject.GetComponentInChildren<Image>();
        Color originalColor = arrowImagen.color;

        // i rises by deltaTime, so the animation lasts about one second. Each frame, velocidad,
        // scale, Z rotation and alpha move from their captured start values; at i = 0.5, alpha is
        // 0.5 and velocidad is half its start.
        while (i < 1)
        {
            velocidad = Mathf.Lerp(velocidadOriginal, 0, i);
            rect.localScale = Vector3.Lerp(originalScale, newScale, i);
            rect.localEulerAngles = Vector3.Lerp(originalRotation, newRotation, i);
            originalColor.a = Mathf.Lerp(1, 0, i);
            arrowImagen.color = originalColor;
            i += Time.deltaTime * 1f;
            yield return null;
        }
        Destroy(this.gameObject);
    }

    /// <summary>
    /// Scales to 1 to 1.1 and spins 30 to 50 degrees; otherwise it matches FalloCoroutine.
    /// </summary>
    private IEnumerator RegularCoroutine()
    {
        float i = 0;
        float velocidadOriginal = velocidad;
        Vector3 originalScale = rect.localScale;
        float xyz = Random.Range(1f, 1.1f);
        Vector3 newScale = new Vector3(xyz, xyz, xyz);
        Vector3 originalRotation = rect.localEulerAngles;
        Vector3 newRotation = new Vector3(originalRotation.x, originalRotation.y, originalRotation.z + Random.Range(30, 50f));
        Image arrowImagen = gameObject.GetComponentInChildren<Image>();
        Color originalColor = arrowImagen.color;

        while (i < 1)
        {
            velocidad = Mathf.Lerp(velocidadOriginal, 0, i);
            rect.localScale = Vector3.Lerp(originalScale, newScale, i);
            rect.localEulerAngles = Vector3.Lerp(originalRotation, newRotation, i);
            originalColor.a = Mathf.Lerp(1, 0, i);
            arrowImagen.color = originalColor;
            i += Time.deltaTime * 1f;
            yield return null;
        }
        Destroy(this.gameObject);
    }

    /// <summary>
    /// Scales to 1.1 to 1.2 and spins 50 to 80 degrees.
    /// </summary>
    private IEnumerator BienCoroutine()
    {
        float i = 0;
        float velocidadOriginal = velocidad;
        Vector3 originalScale = rect.localScale;
        float xyz = Random.Range(1.1f, 1.2f);
        Vector3 newScale = new Vector3(xyz, xyz, xyz);
        Vector3 originalRotation = rect.localEulerAngles;
        Vector3 newRotation = new Vector3(originalRotation.x, originalRotation.y, originalRotation.z + Random.Range(50, 80f));
        Image arrowImagen = gameObject.GetComponentInChildren<Image>();
        Color originalColor = arrowImagen.color;

        while (i < 1)
        {
            velocidad = Mathf.Lerp(velocidadOriginal, 0, i);
            rect.localScale = Vector3.Lerp(originalScale, newScale, i);
            rect.localEulerAngles = Vector3.Lerp(originalRotation, newRotation, i);
            originalColor.a = Mathf.Lerp(1, 0, i);
            arrowImagen.color = originalColor;
            i += Time.deltaTime * 1f;
            yield return null;
        }
        Destroy(this.gameObject);
    }

    /// <summary>
    /// Strongest ending: scales to 1.2 to 1.5 and spins 80 to 120 degrees, so each better grade
    /// grows and turns the arrow more.
    /// </summary>
    private IEnumerator PerfectoCoroutine()
    {
        float i = 0;
        float velocidadOriginal = velocidad;
        Vector3 originalScale = rect.localScale;
        float xyz = Random.Range(1.2f, 1.5f);
        Vector3 newScale = new Vector3(xyz, xyz, xyz);
        Vector3 originalRotation = rect.localEulerAngles;
        Vector3 newRotation = new Vector3(originalRotation.x, originalRotation.y, originalRotation.z + Random.Range(80, 120f));
        Image arrowImagen = gameObject.GetComponentInChildren<Image>();
        Color originalColor = arrowImagen.color;

        while (i < 1)
        {
            velocidad = Mathf.Lerp(velocidadOriginal, 0, i);
            rect.localScale = Vector3.Lerp(originalScale, newScale, i);
            rect.localEulerAngles = Vector3.Lerp(originalRotation, newRotation, i);
            originalColor.a = Mathf.Lerp(1, 0, i);
            arrowImagen.color = originalColor;
            i += Time.deltaTime * 1f;
            yield return null;
        }
        Destroy(this.gameObject);
    }
}
