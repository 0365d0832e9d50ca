/*
 * Starts the Steam client at Start and records success in Conectado. It pumps callbacks every
 * frame and shuts the client down on quit.
 */
using UnityEngine;
using Steamworks;
using Steamworks.Data;
using System;

public class SteamIntegration : MonoBehaviour
{
	public bool Conectado;
	void Start()
	{
		try
		{
			SteamClient.Init(480u, true);
			Conectado = true;
		}
		catch (System.Exception e)
		{
			Debug.Log(e);
			Conectado = false;
		}

	}


	private void OnApplicationQuit()
	{
		SteamClient.Shutdown();
	}

	// Update is called once per frame
	void Update()
	{
		SteamClient.RunCallbacks();
	}


	/// <summary>
	/// Unlocks the achievement named by SteamID, then stores stats; both results are only logged,
	/// not returned.
	/// </summary>
	public void TriggerLogro(string SteamID){

		Achievement logro = new Achievement(SteamID);

		if(logro.Trigger(true)){
			Debug.Log("se desbloqueo el logro: "+SteamID+" con suceso!");
		}else{
			Debug.Log("No se pudo desbloquear el logro: "+SteamID);
		}

		if(SteamUserStats.StoreStats()){
			Debug.Log("se actualizaron los datos de Steam con suceso!");
		}else{
			Debug.Log("No se actualizaron los datos de Steam con suceso");
		}

	}

	/// <summary>
	/// Reports whether the current user is subscribed to the app with this id.
	/// </summary>
	public bool tieneApp(int id){
		if(SteamApps.IsSubscribedToApp((AppId)id)){
			return true;
		}else{
			return false;
		}
	}
}
