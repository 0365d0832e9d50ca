/*
 * Uses the Image on this object as a black overlay that fades in or out over frames, or jumps
 * straight to opaque or clear. Callers set BlackState and then call Correr, which starts one
 * coroutine unless one is already running. That coroutine reads BlackState again on every frame,
 * so changing it mid-fade changes the direction without a restart. Click blocking follows the
 * overlay: raycasts are blocked while it darkens or shows, and pass through once it has faded to
 * clear.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class BlackscreenScript : MonoBehaviour
{
    /// <summary>
    /// Image on this same GameObject, fetched in OnEnable; Oscurecer, Transparente and the
    /// coroutine all write its color.
    /// </summary>
    private Image Black;

    /// <summary>
    /// True while CorrerCoroutine runs; the coroutine clears it on exit so the next Correr can
    /// start a fade.
    /// </summary>
    public bool Corriendo;
    /// <summary>
    /// Read by the coroutine on every frame, not only when it starts.
    /// </summary>
    public int BlackState;
    // 0 = standby //
    // 1 = oscurecer //
    // 2 = aclarar //
    // 3 = oscurecer rapido //
    // 4 = aclarar rapido //

    void OnEnable()
    {
        // Fetched on each enable, so the other methods need the object to have been enabled at
        // least once.
        Black = gameObject.GetComponent<Image>();
    }

    public void Correr()
    {
        // A call during a running fade does nothing; to reverse a fade, change BlackState instead.
        if (!Corriendo)
        {
            Corriendo = true;
            StartCoroutine(CorrerCoroutine());
        }
    }

    /// <summary>
    /// Instant opaque black that blocks clicks, with no fade.
    /// </summary>
    public void Oscurecer()
    {
        Color colorNegro = new Color(0, 0, 0, 1);
        Black.color = colorNegro;
        Black.raycastTarget = true;
    }
    /// <summary>
    /// Instant full transparency that lets clicks through.
    /// </summary>
    public void Transparente()
    {
        Color colorTransparente = new Color(0, 0, 0, 0);
        Black.color = colorTransparente;
        Black.raycastTarget = false;
    }
    IEnumerator CorrerCoroutine()
    {
        int a = 0;
        Color color = Color.black;

        // Only state 1 starts from transparent; every other state starts from alpha 1.
        if (BlackState == 1)
        {
            color.a = 0;
        }
        else
        {
            color.a = 1;
        }

        // Loop flag: 0 keeps looping and 2 ends the coroutine.
        while (a == 0)
        {
            switch (BlackState)
            {
                case 0:
                    a = 2;
                    break;
                case 1:
                    Black.color = color;
                    if (color.a < 1)
                    {
                        // One alpha unit per second: at 60 fps each frame adds about 0.0167, so a
                        // full fade takes about 60 frames. The last step may overshoot 1.
                        color.a = color.a + Time.deltaTime * 1;
                        Black.color = color;
                        Black.raycastTarget = true;
                    }
                    else
                    {
                        a = 2;
                    }
                    break;
                case 2:
                    Black.color = color;
                    if (color.a > 0)
                    {
                        color.a = color.a - Time.deltaTime * 1;
                        Black.color = color;
                        Black.raycastTarget = true;
                    }
                    else
                    {
                        // Fully clear, so clicks pass through again.
                        Black.raycastTarget = false;
                        a = 2;
                    }
                    break;
                case 3:
                    Black.color = color;
                    if (color.a < 1)
                    {
                        // Ten times faster: about 0.1 second, or six frames at 60 fps.
                        color.a = color.a + Time.deltaTime * 10;
                        Black.color = color;
                        Black.raycastTarget = true;
                    }
                    else
                    {
                        a = 2;
                    }
                    break;
                case 4:
                    Black.color = color;
                    if (color.a > 0)
                    {
                        color.a = color.a - Time.deltaTime * 10;
                        Black.color = color;
                        Black.raycastTarget = true;
                    }
                    else
                    {
                        Black.raycastTarget = false;
                        a = 2;
                    }
                    break;
            }
            // Wait one frame before the next step.
            yield return null;
        }
        Corriendo = false;
    }
}
