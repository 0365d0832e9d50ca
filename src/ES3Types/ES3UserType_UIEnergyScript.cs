/*
 * Persists five float fields of a UIEnergyScript component with Easy Save, and declares an array
 * type that reuses the component serializer through its static Instance. WriteComponent stores
 * each field under a string key, and ReadComponent matches those same keys back. Renaming a key on
 * only one side makes that value be skipped on load.
 */
using UnityEngine;
using System;

namespace ES3Types
{
	[UnityEngine.Scripting.PreserveAttribute]
	[ES3PropertiesAttribute("Energia", "Embriaguez", "cansancioMinimo", "cansancioMaximo", "Tiempo")]
	public class ES3UserType_UIEnergyScript : ES3ComponentType
	{
		public static ES3Type Instance = null;

		public ES3UserType_UIEnergyScript() : base(typeof(UIEnergyScript))
		{ 
			Instance = this;
			priority = 1;
		}


		protected override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (UIEnergyScript)obj;
			
			// Write order is free, because the reader dispatches on each key rather than on
			// position.
			writer.WriteProperty("Energia", instance.Energia, ES3Type_float.Instance);
			writer.WriteProperty("Embriaguez", instance.Embriaguez, ES3Type_float.Instance);
			writer.WriteProperty("cansancioMinimo", instance.cansancioMinimo, ES3Type_float.Instance);
			writer.WriteProperty("cansancioMaximo", instance.cansancioMaximo, ES3Type_float.Instance);
			writer.WriteProperty("Tiempo", instance.Tiempo, ES3Type_float.Instance);
		}

		protected override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (UIEnergyScript)obj;
			foreach(var propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "Energia":
						instance.Energia = reader.Read<System.Single>(ES3Type_float.Instance);
						break;
					case "Embriaguez":
						instance.Embriaguez = reader.Read<System.Single>(ES3Type_float.Instance);
						break;
					case "cansancioMinimo":
						instance.cansancioMinimo = reader.Read<System.Single>(ES3Type_float.Instance);
						break;
					case "cansancioMaximo":
						instance.cansancioMaximo = reader.Read<System.Single>(ES3Type_float.Instance);
						break;
					case "Tiempo":
						instance.Tiempo = reader.Read<System.Single>(ES3Type_float.Instance);
						break;
					// Unknown keys are consumed with Skip so the reader moves past their value.
					// Any of the five fields missing from the save keeps its in-memory value.
					default:
						reader.Skip();
						break;
				}
			}
		}
	}


	public class ES3UserType_UIEnergyScriptArray : ES3ArrayType
	{
        public static ES3Type Instance = null;

		public ES3UserType_UIEnergyScriptArray() : base(typeof(UIEnergyScript[]), ES3UserType_UIEnergyScript.Instance)
		{
			Instance = this;
		}
	}
}
