/*
 * Saves three tutorial flags of a TutorialScript component as bools and restores them by name on
 * load.
 */
using UnityEngine;
using System;
using System.Linq;
using ES3Internal;
using UnityEngine.Scripting;

namespace ES3Types
{
[UnityEngine.Scripting.Preserve]
[ES3PropertiesAttribute(new string[] {"tutorialMovimiento","tutorialExtras","tutorialMercado"})]
public class ES3UserType_TutorialScript : ES3ComponentType
{
	public static ES3Type Instance = null;

	// Registers the type handled and stores this object in Instance, where other handlers can
	// reach it. priority is set to 1, as in the other handlers.
	public ES3UserType_TutorialScript() : base(typeof(TutorialScript))
	{ 
		Instance = this;
		priority = 1;
	}

	protected override void WriteComponent(object obj, ES3Writer writer)
	{
		var instance = (TutorialScript)obj;

		writer.WriteProperty("tutorialMovimiento", instance.tutorialMovimiento, ES3Type_bool.Instance);
		writer.WriteProperty("tutorialExtras", instance.tutorialExtras, ES3Type_bool.Instance);
		writer.WriteProperty("tutorialMercado", instance.tutorialMercado, ES3Type_bool.Instance);
	}

	protected override void ReadComponent<T>(ES3Reader reader, object obj)
	{
		var instance = (TutorialScript)obj;
		// Each stored name is matched against the three flags. A flag absent from the data keeps
		// its current value, and any other name is skipped so the reader stays aligned.
		foreach(string propertyName in reader.Properties)
		{
			switch(propertyName)
			{
				
				case "tutorialMovimiento":
					instance.tutorialMovimiento = reader.Read<System.Boolean>(ES3Type_bool.Instance);
					break;
				case "tutorialExtras":
					instance.tutorialExtras = reader.Read<System.Boolean>(ES3Type_bool.Instance);
					break;
				case "tutorialMercado":
					instance.tutorialMercado = reader.Read<System.Boolean>(ES3Type_bool.Instance);
					break;
				default:
					reader.Skip();
					break;
			}
		}
	}

	
}
}
