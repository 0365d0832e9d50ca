/*
 * Same pack and unpack of children as ObjectPacker, but with no distance check. Objects collected
 * at Start stay as they are until Empacar reparents and hides them or Desempacar unparents and
 * shows them.
 */
using System.Collections.Generic;
using UnityEngine;

public class SpecialObjectPacker : MonoBehaviour
{
    public List<GameObject> Objetos = new List<GameObject>();


    private void Start()
    {
        foreach (Transform child in transform)
        {
            Objetos.Add(child.gameObject);
        }

    }

    public void Empacar()
    {
        foreach (GameObject objeto in Objetos)
        {
            objeto.transform.parent = gameObject.transform;
            objeto.SetActive(false);
        }
    }

    public void Desempacar()
    {
        foreach(GameObject objeto in Objetos)
        {
            objeto.transform.parent = null;
            objeto.SetActive(true);
        }
    }
}
