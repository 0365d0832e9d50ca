/*
 * Saves and loads an ObjetoScript component with Easy Save, mixing three kinds of entries:
 * references to other scene objects, plain values, and non-public fields reached by name. The
 * public references lang, input and master are written by reference, so loading links to existing
 * objects instead of rebuilding them. ik, col and rigid are private and go through
 * WritePrivateFieldByRef. The values cover flags, a tag, position and rotation vectors, and one
 * text per language. ReadComponent matches each stored name to a field and skips the rest.
 */
using UnityEngine;
using System;
using System.Linq;
using ES3Internal;
using UnityEngine.Scripting;

namespace ES3Types
{
[UnityEngine.Scripting.Preserve]
[ES3PropertiesAttribute(new string[] {"lang","input","master","ik","PuedeSerRecogido","EnInventario","NewTag","NewObjPos","NewObjRot","PickSPA","PickENG","PickPOR","PickITA","PickFRA","PickGER","PickRUS","PickCHN","PickJAP","PickCOR","objText","col","rigid","name"})]
public class ES3UserType_ObjetoScript : ES3ComponentType
{
	public static ES3Type Instance = null;

	public ES3UserType_ObjetoScript() : base(typeof(ObjetoScript))
	{ 
		Instance = this;
		priority = 1;
	}

	protected override void WriteComponent(object obj, ES3Writer writer)
	{
		var instance = (ObjetoScript)obj;

		// A by-reference write keeps an identity for the target object, so loading links the field
		// to an existing object rather than restoring that object's contents.
		writer.WritePropertyByRef("lang", instance.lang);
		writer.WritePropertyByRef("input", instance.input);
		writer.WritePropertyByRef("master", instance.master);
		// ik is not public, so it is reached through reflection by its field name. Renaming that
		// field breaks both this write and the matching SetPrivateField on load.
		writer.WritePrivateFieldByRef("ik", instance);
		writer.WriteProperty("PuedeSerRecogido", instance.PuedeSerRecogido, ES3Type_bool.Instance);
		writer.WriteProperty("EnInventario", instance.EnInventario, ES3Type_bool.Instance);
		writer.WriteProperty("NewTag", instance.NewTag, ES3Type_string.Instance);
		// NewObjPos and NewObjRot are both Vector3, so the rotation is kept as three numbers
		// rather than a quaternion.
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
		// objText is private and stored by value as a string, unlike col and rigid, which follow
		// as references.
		writer.WritePrivateField("objText", instance);
		writer.WritePrivateFieldByRef("col", instance);
		writer.WritePrivateFieldByRef("rigid", instance);
	}

	protected override void ReadComponent<T>(ES3Reader reader, object obj)
	{
		var instance = (ObjetoScript)obj;
		foreach(var propertyName in reader.Properties)
		{
			switch(propertyName)
			{
				
				case "lang":
					// No ES3Type is passed here, so Easy Save picks the handler for LangController
					// itself. The master case instead names ES3UserType_MasterPlayer.Instance
					// explicitly.
					instance.lang = reader.Read<LangController>();
					break;
				case "input":
					instance.input = reader.Read<InputManager>();
					break;
				case "master":
					instance.master = reader.Read<MasterPlayer>(ES3UserType_MasterPlayer.Instance);
					break;
				case "ik":
					// The value is read first and then placed into the private field by name,
					// matching how WritePrivateFieldByRef stored it.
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
					reader.SetPrivateField("objText", reader.Read<System.String>(), instance);
					break;
				case "col":
					reader.SetPrivateField("col", reader.Read<UnityEngine.Collider>(), instance);
					break;
				case "rigid":
					reader.SetPrivateField("rigid", reader.Read<UnityEngine.Rigidbody>(), instance);
					break;
				// Unrecognised names are skipped to keep the reader aligned. Fields this switch
				// has no case for leave the component as it was.
				default:
					reader.Skip();
					break;
			}
		}
	}

	
}

public class ES3UserType_ObjetoScriptArray : ES3ArrayType
{
	public static ES3Type Instance;

	public ES3UserType_ObjetoScriptArray() : base(typeof(ObjetoScript[]), ES3UserType_ObjetoScript.Instance)
	{
		Instance = this;
	}
}
}
