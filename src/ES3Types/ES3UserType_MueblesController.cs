/*
 * Stores five purchase flags of a MueblesController as bools and restores them on load. Reads
 * match names rather than order, and unknown names are skipped. The array type below passes
 * ES3UserType_MueblesController.Instance to its base, so it relies on that constructor having
 * already run.
 */
using UnityEngine;
using System;
using System.Linq;
using ES3Internal;
using UnityEngine.Scripting;

namespace ES3Types
{
[UnityEngine.Scripting.Preserve]
[ES3PropertiesAttribute(new string[] {"comproCocina","comproCuarto","comproComedor","comproSala","comproBaño"})]
public class ES3UserType_MueblesController : ES3ComponentType
{
	public static ES3Type Instance = null;

	public ES3UserType_MueblesController() : base(typeof(MueblesController))
	{ 
		Instance = this;
		priority = 1;
	}

	protected override void WriteComponent(object obj, ES3Writer writer)
	{
		var instance = (MueblesController)obj;

		writer.WriteProperty("comproCocina", instance.comproCocina, ES3Type_bool.Instance);
		writer.WriteProperty("comproCuarto", instance.comproCuarto, ES3Type_bool.Instance);
		writer.WriteProperty("comproComedor", instance.comproComedor, ES3Type_bool.Instance);
		writer.WriteProperty("comproSala", instance.comproSala, ES3Type_bool.Instance);
		// The name comproBaño contains a non-ASCII letter. This string, the one in the read switch
		// and the one in the attribute must stay identical, or the value is written but never
		// matched on load.
		writer.WriteProperty("comproBaño", instance.comproBaño, ES3Type_bool.Instance);
	}

	protected override void ReadComponent<T>(ES3Reader reader, object obj)
	{
		var instance = (MueblesController)obj;
		foreach(string propertyName in reader.Properties)
		{
			switch(propertyName)
			{
				
				case "comproCocina":
					instance.comproCocina = reader.Read<System.Boolean>(ES3Type_bool.Instance);
					break;
				case "comproCuarto":
					instance.comproCuarto = reader.Read<System.Boolean>(ES3Type_bool.Instance);
					break;
				case "comproComedor":
					instance.comproComedor = reader.Read<System.Boolean>(ES3Type_bool.Instance);
					break;
				case "comproSala":
					instance.comproSala = reader.Read<System.Boolean>(ES3Type_bool.Instance);
					break;
				case "comproBaño":
					instance.comproBaño = reader.Read<System.Boolean>(ES3Type_bool.Instance);
					break;
				// For example, data holding comproSala and an unknown key sets comproSala and
				// skips the other value.
				default:
					reader.Skip();
					break;
			}
		}
	}

	
}

public class ES3UserType_MueblesControllerArray : ES3ArrayType
{
	public static ES3Type Instance;

	public ES3UserType_MueblesControllerArray() : base(typeof(MueblesController[]), ES3UserType_MueblesController.Instance)
	{
		Instance = this;
	}
}
}
