/*
 * Moves this agent toward Objetivo according to Estado. State 0 halts, stops footsteps and
 * disables the NavMeshAgent; state 1 walks and falls back to 0 on arrival. State 2 walks and calls
 * Metodo inside stopDistance. State 3 walks and halts inside stopDistance but stays in 3, so it
 * resumes if the target moves away. IrObjetivo and IrObjetivoLlamarMetodo set the target, enable
 * the agent and pick the state. Animar keeps the Walk integer and footsteps in step with speed.
 */
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.Events;

public class NavMeshRutaScript : MonoBehaviour
{
	#pragma warning disable
	[HideInInspector]public NavMeshAgent nav;
	#pragma warning restore
	Animator anim;
	public int walkType; //0 idle, 1 caminadoConPy, 2Corriendo, 3 Fly, 4 Crawl
	public float stopDistance;
	public Transform Objetivo;
	public bool llegoObjetivo;
	public int Estado; //0parado, 1Caminando, 2CaminandoConMetodo, 3ignorarStopDistance
	public int llamarMetodo;//0no, 1Cadafframe, 2cuandollega
	public UnityEngine.Events.UnityAction Metodo;
	AudioSource pisadas;
	void Start()
	{
		anim = gameObject.GetComponent<Animator>();
		pisadas = gameObject.GetComponent<AudioSource>();
		nav = gameObject.GetComponent<NavMeshAgent>();
		// Start holds an enabled agent stopped until a route starts.
		if(nav.enabled){
			nav.isStopped = true;
		}
	}


	void Update()
	{
		switch(Estado){

			case 0:
			if(pisadas.isPlaying){
				anim.SetInteger("Walk",0);
				pisadas.Stop();
			}
			// State 0 disables the agent, so every other state and both Ir methods enable it again
			// before moving.
			if(nav.enabled){
				nav.enabled = false;
			}
			break;


			case 1:
			if(!nav.enabled){
				nav.enabled = true;
			}
			Animar();
			float dist = Vector3.Distance(gameObject.transform.position, Objetivo.transform.position);
			// The path is re-requested only when the target has moved.
			if(nav.destination != Objetivo.transform.position){
				nav.SetDestination(Objetivo.transform.position);
			}
			if (dist < stopDistance)
			{
				llegoObjetivo = true;
				nav.isStopped = true;
				anim.SetInteger("Walk",0);
				if(pisadas.isPlaying){
					pisadas.Stop();
				}
				Estado = 0;
			}else{
				if(nav.isStopped){
					nav.isStopped = false;
				}
			}
			break;



			case 2:
			if(!nav.enabled){
				nav.enabled = true;
			}
			Animar();
			float dist2 = Vector3.Distance(gameObject.transform.position, Objetivo.transform.position);
			if(nav.destination != Objetivo.transform.position){
				nav.SetDestination(Objetivo.transform.position);
			}
			if (dist2 < stopDistance)
			{
				
				switch(llamarMetodo){
					case 0:
					//nada
					break;
					// Mode 1 calls Metodo every frame in range, since Estado stays 2.
					case 1:
					llegoObjetivo = true;
					nav.isStopped = true;
					if(llegoObjetivo){
						Metodo();
					}
					break;
					// Mode 2 calls Metodo once. Estado = 0 comes after the call, so any state
					// Metodo sets is replaced.
					case 2:
					llegoObjetivo = true;

					if(llegoObjetivo){
						Metodo();
					}
					nav.isStopped = true;
					anim.SetInteger("Walk",0);					
					if(pisadas.isPlaying){
						pisadas.Stop();	
					}
					Estado = 0;
					break;
				}

				if(nav.velocity != Vector3.zero){
					nav.velocity = Vector3.zero;
				}
			}else{
				if(nav.isStopped){
					nav.isStopped = false;
				}
			}
			break;

			case 3:
			//case3 es para ir a lugares donde el hitbox de destino esta dentro del collider del nav mesh

			if(!nav.enabled){
				nav.enabled = true;
			}
			Animar();
			float dist3 = Vector3.Distance(gameObject.transform.position, Objetivo.transform.position);
			if(nav.destination != Objetivo.transform.position){
				nav.SetDestination(Objetivo.transform.position);
			}
			if (dist3 < stopDistance)
			{
				llegoObjetivo = true;
				nav.isStopped = true;
				anim.SetInteger("Walk",0);

				if(pisadas.isPlaying){
					pisadas.Stop();	
				}
				
			}else{
				if(nav.isStopped){
					nav.isStopped = false;
				}
			}
			break;

		}

	}

	private void Animar(){ //setea los estados de animador y maneja los sonidos de pisadas
		if(!nav.isStopped){
			
			// Walking counts from 20% of nav.speed. With speed 3.5, a velocity over 0.7 plays
			// walkType with footsteps; anything slower shows Walk 0 with no sound.
			if(nav.velocity.magnitude / nav.speed > 0.2f)
			{
				anim.SetInteger("Walk",walkType);

				if(!pisadas.isPlaying){
					pisadas.Play();
				}

			}else{
				anim.SetInteger("Walk",0);
				if(pisadas.isPlaying){
					pisadas.Stop();
				}
			}

		}else{
				anim.SetInteger("Walk",0);
				if(pisadas.isPlaying){
					pisadas.Stop();	
				}
		}
	}


	public void IrObjetivo(Transform NuevoObjetivo)
	{
		anim.Play("Idle1");
		llegoObjetivo = false;

			Objetivo = NuevoObjetivo;
		
		if(!nav.enabled){
			nav.enabled = true;
		}
		nav.isStopped = false;
		// Clearing llamarMetodo and matching stoppingDistance to stopDistance makes the agent
		// brake where Update's distance test fires.
		llamarMetodo = 0;
		Estado = 1;
		nav.stoppingDistance = stopDistance;
	}

	public void IrObjetivoLlamarMetodo(Transform NuevoObjetivo, UnityAction NuevoMetodo, bool llamarCadaFrame){
		anim.Play("Idle1");
		llegoObjetivo = false;

			Objetivo = NuevoObjetivo;
		
		if(!nav.enabled){
			nav.enabled = true;
		}
		nav.isStopped = false;
		Estado = 2;
		Metodo = NuevoMetodo;
		
		// true picks mode 1, false picks mode 2.
		if(llamarCadaFrame){
			llamarMetodo = 1;
		}else{
			llamarMetodo = 2;
		}
		
		nav.stoppingDistance = stopDistance;
	}
}
