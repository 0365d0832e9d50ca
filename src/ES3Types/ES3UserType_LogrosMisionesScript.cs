/*
 * Saves and restores a LogrosMisionesScript component's two bool flags and five int mission states
 * through ES3, and supplies an array serializer for that component. Write and read use the same
 * keys and serializers. Reading dispatches on each stored key, so stored order does not matter,
 * and unknown keys are skipped.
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
    [ES3PropertiesAttribute(new string[] {"ViejoVariedadesIntro","mision1State","mision2State","mision3State","mision4State","mision5State","habloFantasma"})]
    public class ES3UserType_LogrosMisionesScript : ES3ComponentType
    {
        public static ES3Type Instance = null;

        public ES3UserType_LogrosMisionesScript() : base(typeof(LogrosMisionesScript)){ Instance = this; priority = 1;}

        protected override void WriteComponent(object obj, ES3Writer writer)
        {
			var instance = (LogrosMisionesScript)obj;
			
			writer.WriteProperty("ViejoVariedadesIntro", instance.ViejoVariedadesIntro, ES3Type_bool.Instance);
			// The five mission states are written as plain ints with no range check, so whatever
			// value each holds is what a load restores.
			writer.WriteProperty("mision1State", instance.mision1State, ES3Type_int.Instance);
			writer.WriteProperty("mision2State", instance.mision2State, ES3Type_int.Instance);
			writer.WriteProperty("mision3State", instance.mision3State, ES3Type_int.Instance);
			writer.WriteProperty("mision4State", instance.mision4State, ES3Type_int.Instance);
			writer.WriteProperty("mision5State", instance.mision5State, ES3Type_int.Instance);
			writer.WriteProperty("habloFantasma", instance.habloFantasma, ES3Type_bool.Instance);
        }

        protected override void ReadComponent<T>(ES3Reader reader, object obj)
        {
            var instance = (LogrosMisionesScript)obj;
            foreach(string propertyName in reader.Properties)
            {
                switch(propertyName)
                {
					
					case "ViejoVariedadesIntro":
						instance.ViejoVariedadesIntro = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					// A key missing from saved data leaves its field untouched. For example, data
					// without mision5State keeps the component's current mision5State.
					case "mision1State":
						instance.mision1State = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "mision2State":
						instance.mision2State = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "mision3State":
						instance.mision3State = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "mision4State":
						instance.mision4State = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "mision5State":
						instance.mision5State = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "habloFantasma":
						instance.habloFantasma = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
                    default:
                        // Skip consumes the unmatched value so the remaining properties still
                        // load.
                        reader.Skip();
                        break;
                }
            }
        }
    }


    public class ES3UserType_LogrosMisionesScriptArray : ES3ArrayType
    {
        public static ES3Type Instance;

        /// <summary>
        /// Requires ES3UserType_LogrosMisionesScript to have been constructed first, since its
        /// Instance is read here and would otherwise be null.
        /// </summary>
        public ES3UserType_LogrosMisionesScriptArray() : base(typeof(LogrosMisionesScript[]), ES3UserType_LogrosMisionesScript.Instance)
        {
            Instance = this;
        }
    }
}
