using UnityEngine;
using System;
using System.Linq;
using ES3Internal;
using UnityEngine.Scripting;

namespace ES3Types
{
[UnityEngine.Scripting.Preserve]
[ES3PropertiesAttribute(new string[] {"localPosition","localRotation","localScale"})]
public class ES3UserType_Transform : ES3ComponentType
{
	public static ES3Type Instance = null;

	public ES3UserType_Transform() : base(typeof(UnityEngine.Transform))
	{ 
		Instance = this;
		priority = 1;
	}

	protected override void WriteComponent(object obj, ES3Writer writer)
	{
		var instance = (UnityEngine.Transform)obj;

		writer.WriteProperty("localPosition", instance.localPosition, ES3Type_Vector3.Instance);
		writer.WriteProperty("localRotation", instance.localRotation, ES3Type_Quaternion.Instance);
		writer.WriteProperty("localScale", instance.localScale, ES3Type_Vector3.Instance);
	}

	protected override void ReadComponent<T>(ES3Reader reader, object obj)
	{
		var instance = (UnityEngine.Transform)obj;
		foreach(var propertyName in reader.Properties)
		{
			switch(propertyName)
			{
				
				case "localPosition":
					instance.localPosition = reader.Read<UnityEngine.Vector3>(ES3Type_Vector3.Instance);
					break;
				case "localRotation":
					instance.localRotation = reader.Read<UnityEngine.Quaternion>(ES3Type_Quaternion.Instance);
					break;
				case "localScale":
					instance.localScale = reader.Read<UnityEngine.Vector3>(ES3Type_Vector3.Instance);
					break;
				default:
					reader.Skip();
					break;
			}
		}
	}
}
}
