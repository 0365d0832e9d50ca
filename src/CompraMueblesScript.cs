/*
 * When enabled, schedules methodName on MueblesController after 0.03 seconds, then deactivates
 * itself.
 */
using UnityEngine;

public class CompraMueblesScript : MonoBehaviour
{

    public MueblesController muebles;
    public string methodName;

    private void OnEnable()
    {
        muebles.Invoke(methodName, 0.03f);
        gameObject.SetActive(false);
    }

}
