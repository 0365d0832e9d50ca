/*
 * After Programar, waits tiempo seconds, then acts on the first frame no camera sees this mesh.
 * Estado 1 deactivates Parent and Estado 2 destroys it.
 */
using UnityEngine;

public class VisibleScript : MonoBehaviour
{
	public GameObject Parent;
	MeshRenderer rend;
	public int Estado; //0nada 1 desactivar 2 destruir
	float timer;
	float timerLimit;
	void Start()
	{
		rend = gameObject.GetComponent<MeshRenderer>();
	}

	// Update is called once per frame
	void Update()
	{
		switch(Estado){
			case 0: 
			break;

			case 1:
			if(timer < timerLimit){
				timer += Time.deltaTime * 1;
			}else{
				if(!rend.isVisible){
					Parent.SetActive(false);
				}
			}
			break;


			case 2:
			if(timer < timerLimit){
				timer += Time.deltaTime * 1;
			}else{
				if(!rend.isVisible){
					Destroy(Parent);
				}
			}
			break;
		}

	}

	/// <summary>
	/// Resets the timer, so a repeated call restarts the wait; any state other than 1 or 2 leaves
	/// Update idle.
	/// </summary>
	public void Programar(int desactivoOdestruccion, float tiempo){
		timerLimit = tiempo;
		timer = 0;
		Estado = desactivoOdestruccion;
	}
}
