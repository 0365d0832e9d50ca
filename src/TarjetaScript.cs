/*
 * Carries one public flag, Cobrada, for other scripts to read or set.
 */
using UnityEngine;

public class TarjetaScript : MonoBehaviour
{
    public bool Cobrada;
}
