/*
 * Destroys this GameObject on the frame the P key is pressed, read through the Input System.
 */
using UnityEngine;
using UnityEngine.InputSystem;

public class SelfDestroyTest : MonoBehaviour
{
    private void Update()
    {
        if(Keyboard.current.pKey.wasPressedThisFrame){
            Destroy(gameObject);
        }
    }
}
