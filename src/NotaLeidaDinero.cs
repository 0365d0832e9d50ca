/*
 * Adds cantidad money once, on the first click read through the NotaScript's input; doOnce blocks
 * repeats.
 */
using UnityEngine;

public class NotaLeidaDinero : MonoBehaviour
{
	private NotaScript nota;
	public UIDineroScript dinero;
	public int cantidad;
	bool doOnce;
	void Start()
	{
		nota = gameObject.GetComponent<NotaScript>();
	}

	private void Interaction()
	{
		if(nota.input.clickOnce && !doOnce){
			dinero.NuevoDinero(cantidad);
			doOnce = true;
		}
	}
}
