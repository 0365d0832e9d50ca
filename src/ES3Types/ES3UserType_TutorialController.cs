/*
 * Saves five tutorial flags of a TutorialController component as bools and restores each one whose
 * name appears in the loaded data. Writes and reads pair up by name, so the two lists can be
 * reordered independently. A key renamed in one place and not the other leaves that flag
 * unrestored. The array handler below takes this type's static Instance as its element type.
 */
using UnityEngine;
using System;
using System.Linq;
using ES3Internal;
using UnityEngine.Scripting;

namespace ES3Types
{
[UnityEngine.Scripting.Preserve]
[ES3PropertiesAttribute(new string[] {"TutorialMarket1","TutorialMarket2","TutorialEnergy","TutorialCondo","TutorialLadron"})]
public class ES3UserType_TutorialController : ES3ComponentType
{
	public static ES3Type Instance = null;

	public ES3UserType_TutorialController() : base(typeof(TutorialController))
	{ 
		Instance = this;
		priority = 1;
	}

	protected override void WriteComponent(object obj, ES3Writer writer)
	{
		var instance = (TutorialController)obj;

		writer.WriteProperty("TutorialMarket1", instance.TutorialMarket1, ES3Type_bool.Instance);
		writer.WriteProperty("TutorialMarket2", instance.TutorialMarket2, ES3Type_bool.Instance);
		writer.WriteProperty("TutorialEnergy", instance.TutorialEnergy, ES3Type_bool.Instance);
		writer.WriteProperty("TutorialCondo", instance.TutorialCondo, ES3Type_bool.Instance);
		writer.WriteProperty("TutorialLadron", instance.TutorialLadron, ES3Type_bool.Instance);
	}

	protected override void ReadComponent<T>(ES3Reader reader, object obj)
	{
		var instance = (TutorialController)obj;
		// Example: data with TutorialMarket1 = true and TutorialEnergy = false sets those two and
		// leaves TutorialMarket2, TutorialCondo and TutorialLadron as they were.
		foreach(var propertyName in reader.Properties)
		{
			switch(propertyName)
			{
				
				case "TutorialMarket1":
					instance.TutorialMarket1 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
					break;
				case "TutorialMarket2":
					instance.TutorialMarket2 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
					break;
				case "TutorialEnergy":
					instance.TutorialEnergy = reader.Read<System.Boolean>(ES3Type_bool.Instance);
					break;
				case "TutorialCondo":
					instance.TutorialCondo = reader.Read<System.Boolean>(ES3Type_bool.Instance);
					break;
				case "TutorialLadron":
					instance.TutorialLadron = reader.Read<System.Boolean>(ES3Type_bool.Instance);
					break;
				// Skip keeps an unknown entry from being read as the next flag.
				default:
					reader.Skip();
					break;
			}
		}
	}

	
}

public class ES3UserType_TutorialControllerArray : ES3ArrayType
{
	public static ES3Type Instance;

	public ES3UserType_TutorialControllerArray() : base(typeof(TutorialController[]), ES3UserType_TutorialController.Instance)
	{
		Instance = this;
	}
}
}
