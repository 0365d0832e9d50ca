/*
 * Saves and restores the float Tiempo of a UIStamina component through Easy Save, and writes
 * nothing else from it. An array type reuses this component serializer through its static
 * Instance, read at the moment the array type is constructed.
 */
using UnityEngine;
using System;

namespace ES3Types
{
	[UnityEngine.Scripting.PreserveAttribute]
	[ES3PropertiesAttribute("Tiempo")]
	public class ES3UserType_UIStamina : ES3ComponentType
	{
		public static ES3Type Instance = null;

		public ES3UserType_UIStamina() : base(typeof(UIStamina))
		{ 
			Instance = this;
			priority = 1;
		}


		protected override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (UIStamina)obj;
			
			writer.WriteProperty("Tiempo", instance.Tiempo, ES3Type_float.Instance);
		}

		protected override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (UIStamina)obj;
			// Every stored property other than Tiempo is skipped. Without Tiempo in the data, the
			// current value stays unchanged.
			foreach(var propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "Tiempo":
						instance.Tiempo = reader.Read<System.Single>(ES3Type_float.Instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}


	public class ES3UserType_UIStaminaArray : ES3ArrayType
	{
        public static ES3Type Instance = null;

		public ES3UserType_UIStaminaArray() : base(typeof(UIStamina[]), ES3UserType_UIStamina.Instance)
		{
			Instance = this;
		}
	}
}
