/*
 * Persists the single int field nivel of a MinijuegoClub component with Easy Save, writing it by
 * name and reading it back when that name appears in the data.
 */
using UnityEngine;
using System;
using System.Linq;
using ES3Internal;
using UnityEngine.Scripting;

namespace ES3Types
{
[UnityEngine.Scripting.Preserve]
[ES3PropertiesAttribute(new string[] {"nivel"})]
public class ES3UserType_MinijuegoClub : ES3ComponentType
{
	public static ES3Type Instance = null;

	public ES3UserType_MinijuegoClub() : base(typeof(MinijuegoClub))
	{ 
		Instance = this;
		priority = 1;
	}

	protected override void WriteComponent(object obj, ES3Writer writer)
	{
		var instance = (MinijuegoClub)obj;

		writer.WriteProperty("nivel", instance.nivel, ES3Type_int.Instance);
	}

	protected override void ReadComponent<T>(ES3Reader reader, object obj)
	{
		var instance = (MinijuegoClub)obj;
		foreach(var propertyName in reader.Properties)
		{
			switch(propertyName)
			{
				
				case "nivel":
					instance.nivel = reader.Read<System.Int32>(ES3Type_int.Instance);
					break;
				// Any other stored name is skipped, so the reader moves past its value and the
				// next name lines up. An older save with extra entries still loads nivel.
				default:
					reader.Skip();
					break;
			}
		}
	}

	
}

public class ES3UserType_MinijuegoClubArray : ES3ArrayType
{
	public static ES3Type Instance;

	public ES3UserType_MinijuegoClubArray() : base(typeof(MinijuegoClub[]), ES3UserType_MinijuegoClub.Instance)
	{
		Instance = this;
	}
}
}
