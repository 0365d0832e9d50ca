/*
 * Turns the view from InputManager's look values in LateUpdate. Horizontal input yaws playerBody,
 * and vertical input pitches this transform, kept between -75 and 65 degrees. Start locks and
 * hides the cursor.
 */
using UnityEngine;

public class FPSMouse : MonoBehaviour
{
    [Header("Recursos")]
    public Transform playerBody;

    public InputManager input;

    [Header("Valores")]
    public float mouseX;
    public float mouseY;
    public float mouseSensitivity;
    public float rotacionVertical;

    public Vector3 HeadPos;

    [Header("Bools")]
    public bool CamActive;
    // Start is called before the first frame update
    public void Start()
    {
        Cursor.lockState = CursorLockMode.Locked;
        Cursor.visible = false;
    }

    void LateUpdate()
    {
        if (CamActive)
        {
            mouseX = input.HorizontalMouse * mouseSensitivity * Time.timeScale;
            mouseY = input.VerticalMouse * mouseSensitivity * Time.timeScale;
            // Subtracting mouseY makes upward input lower the pitch angle. Each direction steps
            // only while inside its limit, and the clamp below then trims any overshoot: at 64, a
            // mouseY of -3 reaches 67, which is then trimmed to 65.
            if (mouseY < 0 && rotacionVertical < 65)
            {
                rotacionVertical -= mouseY;
            }
            else if (mouseY > 0 && rotacionVertical > -75f)
            {
                rotacionVertical -= mouseY;
            }

            playerBody.Rotate(Vector3.up * mouseX);
            transform.localRotation = Quaternion.Euler(rotacionVertical, 0, 0);
            rotacionVertical = Mathf.Clamp(rotacionVertical, -75f, 65f);
        }
    }
}
