/*
 * Saves and restores an InventoryScript component's four GameObject slots and its InvLleno flag
 * through ES3, plus an array serializer built on the component serializer's Instance. The slots
 * are written by reference and read back through the GameObject serializer, while InvLleno uses
 * the bool serializer. Unknown keys are skipped on load.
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
    [ES3PropertiesAttribute(new string[] {"Slot1", "Slot2","Slot3","Slot4","InvLleno"})]
    public class ES3UserType_InventoryScript : ES3ComponentType
    {
        public static ES3Type Instance = null;

        public ES3UserType_InventoryScript() : base(typeof(InventoryScript)){ Instance = this; priority = 1;}

        protected override void WriteComponent(object obj, ES3Writer writer)
        {
			var instance = (InventoryScript)obj;
			
			// Each slot is written by reference rather than with an explicit value serializer. The
			// four slots and InvLleno are written independently, so nothing here ties InvLleno to
			// how many slots hold an object.
			writer.WritePropertyByRef("Slot1", instance.Slot1);
			writer.WritePropertyByRef("Slot2", instance.Slot2);
			writer.WritePropertyByRef("Slot3", instance.Slot3);
			writer.WritePropertyByRef("Slot4", instance.Slot4);
			writer.WriteProperty("InvLleno", instance.InvLleno, ES3Type_bool.Instance);
        }

        protected override void ReadComponent<T>(ES3Reader reader, object obj)
        {
            var instance = (InventoryScript)obj;
            foreach(string propertyName in reader.Properties)
            {
                switch(propertyName)
                {
					
					case "Slot1":
						// A slot whose key is absent from saved data is not assigned and keeps the
						// GameObject it referenced before loading.
						instance.Slot1 = reader.Read<UnityEngine.GameObject>(ES3Type_GameObject.Instance);
						break;
					case "Slot2":
						instance.Slot2 = reader.Read<UnityEngine.GameObject>(ES3Type_GameObject.Instance);
						break;
					case "Slot3":
						instance.Slot3 = reader.Read<UnityEngine.GameObject>(ES3Type_GameObject.Instance);
						break;
					case "Slot4":
						instance.Slot4 = reader.Read<UnityEngine.GameObject>(ES3Type_GameObject.Instance);
						break;
					case "InvLleno":
						instance.InvLleno = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
                    default:
                        reader.Skip();
                        break;
                }
            }
        }
    }


    public class ES3UserType_InventoryScriptArray : ES3ArrayType
    {
        public static ES3Type Instance;

        /// <summary>
        /// As with the component serializer's other users, ES3UserType_InventoryScript.Instance
        /// must already be set when this runs, or the element type passed is null.
        /// </summary>
        public ES3UserType_InventoryScriptArray() : base(typeof(InventoryScript[]), ES3UserType_InventoryScript.Instance)
        {
            Instance = this;
        }
    }
}
