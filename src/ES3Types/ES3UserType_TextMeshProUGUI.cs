/*
 * Saves only the text string of a TextMeshProUGUI component. Every other setting of the component
 * is left out of the save and untouched on load.
 */
using UnityEngine;
using System;
using System.Linq;
using ES3Internal;
using UnityEngine.Scripting;
using TMPro;

namespace ES3Types
{
[UnityEngine.Scripting.Preserve]
[ES3PropertiesAttribute(new string[] {"text"})]
public class ES3UserType_TextMeshProUGUI : ES3ComponentType
{
	public static ES3Type Instance = null;

	public ES3UserType_TextMeshProUGUI() : base(typeof(TextMeshProUGUI))
	{ 
		Instance = this;
		priority = 1;
	}

	protected override void WriteComponent(object obj, ES3Writer writer)
	{
		var instance = (TextMeshProUGUI)obj;

		writer.WriteProperty("text", instance.text, ES3Type_string.Instance);
	}

	protected override void ReadComponent<T>(ES3Reader reader, object obj)
	{
		var instance = (TextMeshProUGUI)obj;
		foreach(var propertyName in reader.Properties)
		{
			switch(propertyName)
			{
				
				case "text":
					// Uses the public text property, the same member the write read from.
					instance.text = reader.Read<System.String>(ES3Type_string.Instance);
					break;
				default:
					reader.Skip();
					break;
			}
		}
	}

	
}

public class ES3UserType_TextMeshProUGUIArray : ES3ArrayType
{
	public static ES3Type Instance;

	/// <summary>
	/// The element type comes from ES3UserType_TextMeshProUGUI.Instance, read at construction time.
	/// </summary>
	public ES3UserType_TextMeshProUGUIArray() : base(typeof(TextMeshProUGUI[]), ES3UserType_TextMeshProUGUI.Instance)
	{
		Instance = this;
	}
}
}
