/*
 * Gives ObjetoScriptIndirect the same save layout as ObjetoScript: scene references for lang,
 * input and master, private references for ik, col and rigid, and plain values for the flags, tag,
 * two Vector3s, the per-language strings and objText. WriteComponent writes every entry by name.
 * ReadComponent loops over the names present in the data and fills the matching member. Both
 * handlers use identical keys.
 */
using UnityEngine;
using System;
using System.Linq;
using ES3Internal;
using UnityEngine.Scripting;

namespace ES3Types
{
[UnityEngine.Scripting.Preserve]
[ES3PropertiesAttribute(new string[] {"lang","input","master","ik","PuedeSerRecogido","EnInventario","NewTag","NewObjPos","NewObjRot","PickSPA","PickENG","PickPOR","PickITA","PickFRA","PickGER","PickRUS","PickCHN","PickJAP","PickCOR","objText","col","rigid"})]
public class ES3UserType_ObjetoScriptIndirect : ES3ComponentType
{
	// Set by the constructor and read by ES3UserType_ObjetoScriptIndirectArray's constructor,
	// which passes it as the element type. It stays null until this class has been built.
	public static ES3Type Instance = null;

	public ES3UserType_ObjetoScriptIndirect() : base(typeof(ObjetoScriptIndirect))
	{ 
		Instance = this;
		priority = 1;
	}

	protected override void WriteComponent(object obj, ES3Writer writer)
	{
		var instance = (ObjetoScriptIndirect)obj;

		writer.WritePropertyByRef("lang", instance.lang);
		writer.WritePropertyByRef("input", instance.input);
		// master holds a MasterPlayer, which has its own handler in ES3UserType_MasterPlayer. On
		// load that handler is named explicitly.
		writer.WritePropertyByRef("master", instance.master);
		// WritePrivateFieldByRef finds the field by this string, so it must match the declared
		// field name exactly.
		writer.WritePrivateFieldByRef("ik", instance);
		writer.WriteProperty("PuedeSerRecogido", instance.PuedeSerRecogido, ES3Type_bool.Instance);
		writer.WriteProperty("EnInventario", instance.EnInventario, ES3Type_bool.Instance);
		writer.WriteProperty("NewTag", instance.NewTag, ES3Type_string.Instance);
		writer.WriteProperty("NewObjPos", instance.NewObjPos, ES3Type_Vector3.Instance);
		writer.WriteProperty("NewObjRot", instance.NewObjRot, ES3Type_Vector3.Instance);
		writer.WriteProperty("PickSPA", instance.PickSPA, ES3Type_string.Instance);
		writer.WriteProperty("PickENG", instance.PickENG, ES3Type_string.Instance);
		writer.WriteProperty("PickPOR", instance.PickPOR, ES3Type_string.Instance);
		writer.WriteProperty("PickITA", instance.PickITA, ES3Type_string.Instance);
		writer.WriteProperty("PickFRA", instance.PickFRA, ES3Type_string.Instance);
		writer.WriteProperty("PickGER", instance.PickGER, ES3Type_string.Instance);
		writer.WriteProperty("PickRUS", instance.PickRUS, ES3Type_string.Instance);
		writer.WriteProperty("PickCHN", instance.PickCHN, ES3Type_string.Instance);
		writer.WriteProperty("PickJAP", instance.PickJAP, ES3Type_string.Instance);
		writer.WriteProperty("PickCOR", instance.PickCOR, ES3Type_string.Instance);
		// Of the private entries, only objText is a plain value; col and rigid are Unity
		// components stored as references.
		writer.WritePrivateField("objText", instance);
		writer.WritePrivateFieldByRef("col", instance);
		writer.WritePrivateFieldByRef("rigid", instance);
	}

	protected override void ReadComponent<T>(ES3Reader reader, object obj)
	{
		var instance = (ObjetoScriptIndirect)obj;
		foreach(var propertyName in reader.Properties)
		{
			switch(propertyName)
			{
				
				case "lang":
					instance.lang = reader.Read<LangController>();
					break;
				case "input":
					instance.input = reader.Read<InputManager>();
					break;
				case "master":
					// Passing ES3UserType_MasterPlayer.Instance ties this read to that handler, so
					// the handler has to exist before loading.
					instance.master = reader.Read<MasterPlayer>(ES3UserType_MasterPlayer.Instance);
					break;
				case "ik":
					// Read<IKPlayer>() is evaluated before SetPrivateField, so the reader has
					// consumed the value by the time the field is assigned.
					reader.SetPrivateField("ik", reader.Read<IKPlayer>(), instance);
					break;
				case "PuedeSerRecogido":
					instance.PuedeSerRecogido = reader.Read<System.Boolean>(ES3Type_bool.Instance);
					break;
				case "EnInventario":
					instance.EnInventario = reader.Read<System.Boolean>(ES3Type_bool.Instance);
					break;
				case "NewTag":
					instance.NewTag = reader.Read<System.String>(ES3Type_string.Instance);
					break;
				case "NewObjPos":
					// The Vector3 read must match the Vector3 type used on write, for NewObjPos
					// and NewObjRot alike.
					instance.NewObjPos = reader.Read<UnityEngine.Vector3>(ES3Type_Vector3.Instance);
					break;
				case "NewObjRot":
					instance.NewObjRot = reader.Read<UnityEngine.Vector3>(ES3Type_Vector3.Instance);
					break;
				case "PickSPA":
					instance.PickSPA = reader.Read<System.String>(ES3Type_string.Instance);
					break;
				case "PickENG":
					instance.PickENG = reader.Read<System.String>(ES3Type_string.Instance);
					break;
				case "PickPOR":
					instance.PickPOR = reader.Read<System.String>(ES3Type_string.Instance);
					break;
				case "PickITA":
					instance.PickITA = reader.Read<System.String>(ES3Type_string.Instance);
					break;
				case "PickFRA":
					instance.PickFRA = reader.Read<System.String>(ES3Type_string.Instance);
					break;
				case "PickGER":
					instance.PickGER = reader.Read<System.String>(ES3Type_string.Instance);
					break;
				case "PickRUS":
					instance.PickRUS = reader.Read<System.String>(ES3Type_string.Instance);
					break;
				case "PickCHN":
					instance.PickCHN = reader.Read<System.String>(ES3Type_string.Instance);
					break;
				case "PickJAP":
					instance.PickJAP = reader.Read<System.String>(ES3Type_string.Instance);
					break;
				case "PickCOR":
					instance.PickCOR = reader.Read<System.String>(ES3Type_string.Instance);
					break;
				case "objText":
					// objText is read with Read<System.String>() and no explicit handler, letting
					// Easy Save resolve the string type itself.
					reader.SetPrivateField("objText", reader.Read<System.String>(), instance);
					break;
				case "col":
					reader.SetPrivateField("col", reader.Read<UnityEngine.Collider>(), instance);
					break;
				case "rigid":
					reader.SetPrivateField("rigid", reader.Read<UnityEngine.Rigidbody>(), instance);
					break;
				// Skip consumes the value of any name not listed, keeping later names readable.
				default:
					reader.Skip();
					break;
			}
		}
	}

	
}

public class ES3UserType_ObjetoScriptIndirectArray : ES3ArrayType
{
	public static ES3Type Instance;

	public ES3UserType_ObjetoScriptIndirectArray() : base(typeof(ObjetoScriptIndirect[]), ES3UserType_ObjetoScriptIndirect.Instance)
	{
		Instance = this;
	}
}
}
