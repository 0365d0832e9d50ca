/*
 * Saves and restores the single int field PuntosFeria of a FeriaMinijuegosScript component through
 * ES3, and supplies an array serializer built on the component serializer's Instance. Loading
 * assigns PuntosFeria only when its key is present and skips any other stored key.
 */
#pragma warning disable 0618

using UnityEngine;
using System;
using UnityEngine.Scripting;
using ES3Internal;
using ES3Types;

namespace ES3Types
{
    [UnityEngine.Scripting.PreserveAttribute]
    [ES3PropertiesAttribute(new string[] {"PuntosFeria"})]
    public class ES3UserType_FeriaMinijuegosScript : ES3ComponentType
    {
        public static ES3Type Instance = null;

        public ES3UserType_FeriaMinijuegosScript() : base(typeof(FeriaMinijuegosScript)){ Instance = this; priority = 1;}

        protected override void WriteComponent(object obj, ES3Writer writer)
        {
			var instance = (FeriaMinijuegosScript)obj;
			
			// PuntosFeria is written as held, with no range check, and its read case uses the same
			// int serializer.
			writer.WriteProperty("PuntosFeria", instance.PuntosFeria, ES3Type_int.Instance);
        }

        protected override void ReadComponent<T>(ES3Reader reader, object obj)
        {
            var instance = (FeriaMinijuegosScript)obj;
            foreach(string propertyName in reader.Properties)
            {
                switch(propertyName)
                {
					
					case "PuntosFeria":
						instance.PuntosFeria = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
                    default:
                        reader.Skip();
                        break;
                }
            }
        }
    }


    public class ES3UserType_FeriaMinijuegosScriptArray : ES3ArrayType
    {
        public static ES3Type Instance;

        /// <summary>
        /// Reads ES3UserType_FeriaMinijuegosScript.Instance at construction, so that serializer
        /// must be built first or null is passed as the element type.
        /// </summary>
        public ES3UserType_FeriaMinijuegosScriptArray() : base(typeof(FeriaMinijuegosScript[]), ES3UserType_FeriaMinijuegosScript.Instance)
        {
            Instance = this;
        }
    }
}
