/*
 * Saves and loads the integer Dinero of a UIDineroScript component through Easy Save, and declares
 * an array type built on that component serializer. Writing emits one named property, and reading
 * walks the stored properties by name, so the two "Dinero" string keys must match exactly.
 */
using UnityEngine;
using System;

namespace ES3Types
{
	[UnityEngine.Scripting.PreserveAttribute]
	[ES3PropertiesAttribute("Dinero")]
	public class ES3UserType_UIDineroScript : ES3ComponentType
	{
		public static ES3Type Instance = null;

		public ES3UserType_UIDineroScript() : base(typeof(UIDineroScript))
		{ 
			Instance = this;
			priority = 1;
		}


		protected override void WriteComponent(object obj, ES3Writer writer)
		{
			var instance = (UIDineroScript)obj;
			
			writer.WriteProperty("Dinero", instance.Dinero, ES3Type_int.Instance);
		}

		protected override void ReadComponent<T>(ES3Reader reader, object obj)
		{
			var instance = (UIDineroScript)obj;
			// Stored keys other than Dinero are skipped. If Dinero is absent from the data, the
			// component keeps its current value.
			foreach(var propertyName in reader.Properties)
			{
				switch(propertyName)
				{
					
					case "Dinero":
						instance.Dinero = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					default:
						reader.Skip();
						break;
				}
			}
		}
	}


	public class ES3UserType_UIDineroScriptArray : ES3ArrayType
	{
        public static ES3Type Instance = null;

		public ES3UserType_UIDineroScriptArray() : base(typeof(UIDineroScript[]), ES3UserType_UIDineroScript.Instance)
		{
			Instance = this;
		}
	}
}
