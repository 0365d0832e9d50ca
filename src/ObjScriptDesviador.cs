/*
 * Passes each Interaction call straight on to the assigned ObjetoScript.
 */
using UnityEngine;
using UnityEngine.InputSystem;

public class ObjScriptDesviador : MonoBehaviour
{
	public ObjetoScript objs;

	void Interaction(){
		objs.Interaction();
	}

}
