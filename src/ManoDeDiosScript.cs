/*
 * Grants achievement 13 when a parentless InteractObj with ObjetoLanzableScript enters this
 * trigger. The object must be lanzado with potenciaLance above 0.3.
 */
using UnityEngine;

public class ManoDeDiosScript : MonoBehaviour
{
	public LogrosController logros;
	private void OnTriggerEnter(Collider other)
	{
		if (other.CompareTag("InteractObj") && 
		other.gameObject.transform.parent == null &&
		other.gameObject.GetComponent<ObjetoLanzableScript>() != null )
		{
			ObjetoLanzableScript Obj = other.gameObject.GetComponent<ObjetoLanzableScript>();
			if(Obj.lanzado){
				if(Obj.potenciaLance > 0.3f){
					logros.NuevoLogro(13);
				}
			}
		}
	}
}
