/*
 * Each frame, turns this object to face ObjToLook's position.
 */
using UnityEngine;

public class LookAtObjScript : MonoBehaviour
{
    public GameObject ObjToLook;
    void Update()
    {
        transform.LookAt(ObjToLook.transform.position);
    }
}
