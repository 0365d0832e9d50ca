/*
 * Persists the bool PuedeIr of a PuertaApartamentoScript component. It is written under its own
 * name and restored only when that name is present in the loaded data.
 */
using UnityEngine;
using System;
using System.Linq;
using ES3Internal;
using UnityEngine.Scripting;

namespace ES3Types
{
[UnityEngine.Scripting.Preserve]
[ES3PropertiesAttribute(new string[] {"PuedeIr"})]
public class ES3UserType_PuertaApartamentoScript : ES3ComponentType
{
	public static ES3Type Instance = null;

	public ES3UserType_PuertaApartamentoScript() : base(typeof(PuertaApartamentoScript))
	{ 
		Instance = this;
		priority = 1;
	}

	protected override void WriteComponent(object obj, ES3Writer writer)
	{
		var instance = (PuertaApartamentoScript)obj;

		writer.WriteProperty("PuedeIr", instance.PuedeIr, ES3Type_bool.Instance);
	}

	protected override void ReadComponent<T>(ES3Reader reader, object obj)
	{
		var instance = (PuertaApartamentoScript)obj;
		foreach(var propertyName in reader.Properties)
		{
			switch(propertyName)
			{
				
				case "PuedeIr":
					instance.PuedeIr = reader.Read<System.Boolean>(ES3Type_bool.Instance);
					break;
				// Other names are skipped so their values are consumed. If PuedeIr is absent, the
				// component keeps its current value.
				default:
					reader.Skip();
					break;
			}
		}
	}

	
}

public class ES3UserType_PuertaApartamentoScriptArray : ES3ArrayType
{
	public static ES3Type Instance;

	/// <summary>
	/// Takes ES3UserType_PuertaApartamentoScript.Instance as the element type, so that class must
	/// be constructed first.
	/// </summary>
	public ES3UserType_PuertaApartamentoScriptArray() : base(typeof(PuertaApartamentoScript[]), ES3UserType_PuertaApartamentoScript.Instance)
	{
		Instance = this;
	}
}
}
