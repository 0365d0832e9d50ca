/*
 * Each time this object is enabled, ObjToDisable is turned off one frame later. When this object
 * is disabled and EnableAfterDisable is set, ObjToDisable is turned back on.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class ObjEnableDisableAnother : MonoBehaviour
{
	public GameObject ObjToDisable;
	public bool EnableAfterDisable;

	private void OnEnable()
	{
		StartCoroutine(NextFrame());
	}

	IEnumerator NextFrame(){
		yield return null;
		ObjToDisable.SetActive(false);
	}

	private void OnDisable()
	{
		if(EnableAfterDisable){
			ObjToDisable.SetActive(true);
		}
	}
}
