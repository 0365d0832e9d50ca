using UnityEngine;

/// <summary>
/// Logs this object's rotation when Tab is pressed, using the legacy input API.
/// </summary>
public class QuaternionDebugger : MonoBehaviour
{
	// Update is called once per frame
	void Update()
	{
		if(Input.GetKeyDown(KeyCode.Tab)){
			Debug.Log(gameObject.transform.rotation);
		}
	}
}
