/*
 * Only holds fair scene references: doors, NPCs and a wheel Animator.
 */
using UnityEngine;

public class FeriaController : MonoBehaviour
{
    public GameObject[] Puertas;
    public GameObject[] NPCs;
    public Animator WheelAnim;
}
