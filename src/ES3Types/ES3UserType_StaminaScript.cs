/*
 * Saves the single float stamina of a StaminaScript component with Easy Save and restores it when
 * the stored data holds that name.
 */
using UnityEngine;
using System;
using System.Linq;
using ES3Internal;
using UnityEngine.Scripting;

namespace ES3Types
{
[UnityEngine.Scripting.Preserve]
[ES3PropertiesAttribute(new string[] {"stamina"})]
public class ES3UserType_StaminaScript : ES3ComponentType
{
	public static ES3Type Instance = null;

	public ES3UserType_StaminaScript() : base(typeof(StaminaScript))
	{ 
		Instance = this;
		priority = 1;
	}

	protected override void WriteComponent(object obj, ES3Writer writer)
	{
		var instance = (StaminaScript)obj;

		// Written as a float with ES3Type_float, so the load reads System.Single with the same
		// handler.
		writer.WriteProperty("stamina", instance.stamina, ES3Type_float.Instance);
	}

	protected override void ReadComponent<T>(ES3Reader reader, object obj)
	{
		var instance = (StaminaScript)obj;
		foreach(var propertyName in reader.Properties)
		{
			switch(propertyName)
			{
				
				case "stamina":
					instance.stamina = reader.Read<System.Single>(ES3Type_float.Instance);
					break;
				default:
					reader.Skip();
					break;
			}
		}
	}

	
}

public class ES3UserType_StaminaScriptArray : ES3ArrayType
{
	public static ES3Type Instance;

	/// <summary>
	/// Builds the array handler from ES3UserType_StaminaScript.Instance, which is set only once
	/// that type's constructor has run.
	/// </summary>
	public ES3UserType_StaminaScriptArray() : base(typeof(StaminaScript[]), ES3UserType_StaminaScript.Instance)
	{
		Instance = this;
	}
}
}
