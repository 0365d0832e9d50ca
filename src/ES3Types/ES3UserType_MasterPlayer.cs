/*
 * Saves and loads five fields of a MasterPlayer component through Easy Save: three bools and two
 * ints. WriteComponent writes each field under its own name with a fixed ES3 type. ReadComponent
 * walks the names found in the stored data and assigns the matching field. The constructor sets
 * the static Instance, and the array type's constructor reads it, so this type must be built
 * before the array type.
 */
using UnityEngine;
using System;
using System.Linq;
using ES3Internal;
using UnityEngine.Scripting;

namespace ES3Types
{
[UnityEngine.Scripting.Preserve]
[ES3PropertiesAttribute(new string[] {"Interactuando","estaInterior","dondeEsta","estaLloviendo","Atuendo"})]
public class ES3UserType_MasterPlayer : ES3ComponentType
{
	public static ES3Type Instance = null;

	public ES3UserType_MasterPlayer() : base(typeof(MasterPlayer))
	{ 
		Instance = this;
		priority = 1;
	}

	protected override void WriteComponent(object obj, ES3Writer writer)
	{
		var instance = (MasterPlayer)obj;

		writer.WriteProperty("Interactuando", instance.Interactuando, ES3Type_bool.Instance);
		writer.WriteProperty("estaInterior", instance.estaInterior, ES3Type_bool.Instance);
		writer.WriteProperty("dondeEsta", instance.dondeEsta, ES3Type_int.Instance);
		writer.WriteProperty("estaLloviendo", instance.estaLloviendo, ES3Type_bool.Instance);
		writer.WriteProperty("Atuendo", instance.Atuendo, ES3Type_int.Instance);
	}

	protected override void ReadComponent<T>(ES3Reader reader, object obj)
	{
		var instance = (MasterPlayer)obj;
		// Fields are matched by name, not position, so the write order can change freely. A field
		// missing from the data keeps whatever value the component already had.
		foreach(string propertyName in reader.Properties)
		{
			switch(propertyName)
			{
				
				case "Interactuando":
					instance.Interactuando = reader.Read<System.Boolean>(ES3Type_bool.Instance);
					break;
				case "estaInterior":
					instance.estaInterior = reader.Read<System.Boolean>(ES3Type_bool.Instance);
					break;
				case "dondeEsta":
					instance.dondeEsta = reader.Read<System.Int32>(ES3Type_int.Instance);
					break;
				case "estaLloviendo":
					instance.estaLloviendo = reader.Read<System.Boolean>(ES3Type_bool.Instance);
					break;
				case "Atuendo":
					instance.Atuendo = reader.Read<System.Int32>(ES3Type_int.Instance);
					break;
				default:
					reader.Skip();
					break;
			}
		}
	}

	
}

public class ES3UserType_MasterPlayerArray : ES3ArrayType
{
	public static ES3Type Instance;

	public ES3UserType_MasterPlayerArray() : base(typeof(MasterPlayer[]), ES3UserType_MasterPlayer.Instance)
	{
		Instance = this;
	}
}
}
