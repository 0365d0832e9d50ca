/*
 * Each frame, snaps this object's position and/or rotation to ObjToCopy's, as LockPos and LockRot
 * select.
 */
using UnityEngine;

public class PosAndRotCopier : MonoBehaviour
{
	public Transform ObjToCopy;
	public bool LockPos;
	public bool LockRot;

	void Update()
	{
		if(LockPos){
			gameObject.transform.position = ObjToCopy.position;
		}
		if(LockRot){
			gameObject.transform.rotation = ObjToCopy.rotation;
		}
	}
}
