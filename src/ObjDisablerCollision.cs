/*
 * Keeps Obj hidden from Start on and shows it only while a Player-tagged collider is inside this
 * trigger.
 */
using UnityEngine;

public class ObjDisablerCollision : MonoBehaviour
{
	public GameObject Obj;
	void Start()
	{
		Obj.SetActive(false);
	}

	private void OnTriggerEnter(Collider other)
	{
		if (other.CompareTag("Player"))
		{
			Obj.SetActive(true);
		}
	}
	private void OnTriggerExit(Collider other)
	{
		if (other.CompareTag("Player"))
		{
			Obj.SetActive(false);
		}
	}
}
