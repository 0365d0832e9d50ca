/*
 * Saves PlayerPos as a Vector3 and PlayerRot as a Quaternion from a SaveController component and
 * restores them by name on load. Unknown names are skipped, and a missing entry leaves its field
 * unchanged.
 */
using UnityEngine;
using System.Linq;
using ES3Internal;
using UnityEngine.Scripting;

namespace ES3Types
{
[UnityEngine.Scripting.Preserve]
[ES3PropertiesAttribute(new string[] {"PlayerPos","PlayerRot"})]
public class ES3UserType_SaveController : ES3ComponentType
{
	public static ES3Type Instance = null;

	public ES3UserType_SaveController() : base(typeof(SaveController))
	{ 
		Instance = this;
		priority = 1;
	}

	protected override void WriteComponent(object obj, ES3Writer writer)
	{
		var instance = (SaveController)obj;

		writer.WriteProperty("PlayerPos", instance.PlayerPos, ES3Type_Vector3.Instance);
		// The rotation is kept as a Quaternion, four numbers, and the read below must use
		// ES3Type_Quaternion to match.
		writer.WriteProperty("PlayerRot", instance.PlayerRot, ES3Type_Quaternion.Instance);
	}

	protected override void ReadComponent<T>(ES3Reader reader, object obj)
	{
		var instance = (SaveController)obj;
		foreach(var propertyName in reader.Properties)
		{
			switch(propertyName)
			{
				
				case "PlayerPos":
					instance.PlayerPos = reader.Read<UnityEngine.Vector3>(ES3Type_Vector3.Instance);
					break;
				case "PlayerRot":
					instance.PlayerRot = reader.Read<UnityEngine.Quaternion>(ES3Type_Quaternion.Instance);
					break;
				// Skip lets data with extra keys load without shifting PlayerPos or PlayerRot.
				default:
					reader.Skip();
					break;
			}
		}
	}

	
}

public class ES3UserType_SaveControllerArray : ES3ArrayType
{
	public static ES3Type Instance;

	public ES3UserType_SaveControllerArray() : base(typeof(SaveController[]), ES3UserType_SaveController.Instance)
	{
		Instance = this;
	}
}
}
