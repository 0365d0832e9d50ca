/*
 * Holds a front transform and product objects for one market waypoint.
 */
using UnityEngine;

public class MarketWaypointScript: MonoBehaviour
{
    public Transform frente;
    public GameObject[] Productos;

}
