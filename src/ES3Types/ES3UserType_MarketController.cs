/*
 * Saves and restores seven fields of a MarketController component through ES3: four bools, the int
 * Salario, and the floats TiempoTrabajo and PorcentajeTrabajado. ReadComponent assigns each key it
 * finds back to the component and skips the rest. The array serializer reuses the component
 * serializer's Instance, captured at its construction.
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
    [ES3PropertiesAttribute(new string[] {"Abierto", "DebeTrabajar","estaTrabajando","TerminoTrabajo","Salario","TiempoTrabajo","PorcentajeTrabajado"})]
    public class ES3UserType_MarketController : ES3ComponentType
    {
        public static ES3Type Instance = null;

        public ES3UserType_MarketController() : base(typeof(MarketController)){ Instance = this; priority = 1;}

        protected override void WriteComponent(object obj, ES3Writer writer)
        {
			var instance = (MarketController)obj;
			
			writer.WriteProperty("Abierto", instance.Abierto, ES3Type_bool.Instance);
			writer.WriteProperty("DebeTrabajar", instance.DebeTrabajar, ES3Type_bool.Instance);
			writer.WriteProperty("estaTrabajando", instance.estaTrabajando, ES3Type_bool.Instance);
			writer.WriteProperty("TerminoTrabajo", instance.TerminoTrabajo, ES3Type_bool.Instance);
			// Salario is stored as an int and the two following values as floats. The read cases
			// use Int32 and Single with the same serializers, and each pair must stay matched for
			// saved data to load.
			writer.WriteProperty("Salario", instance.Salario, ES3Type_int.Instance);
			writer.WriteProperty("TiempoTrabajo", instance.TiempoTrabajo, ES3Type_float.Instance);
			// PorcentajeTrabajado is written as held, with no clamping, so a load restores exactly
			// the value the component had.
			writer.WriteProperty("PorcentajeTrabajado", instance.PorcentajeTrabajado, ES3Type_float.Instance);
        }

        protected override void ReadComponent<T>(ES3Reader reader, object obj)
        {
            var instance = (MarketController)obj;
            foreach(string propertyName in reader.Properties)
            {
                switch(propertyName)
                {
					
					// Cases are chosen by name, so the four bools load correctly whatever order
					// they were stored in, and any that are absent keep their current values.
					case "Abierto":
						instance.Abierto = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "DebeTrabajar":
						instance.DebeTrabajar = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "estaTrabajando":
						instance.estaTrabajando = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "TerminoTrabajo":
						instance.TerminoTrabajo = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "Salario":
						instance.Salario = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "TiempoTrabajo":
						instance.TiempoTrabajo = reader.Read<System.Single>(ES3Type_float.Instance);
						break;
					case "PorcentajeTrabajado":
						instance.PorcentajeTrabajado = reader.Read<System.Single>(ES3Type_float.Instance);
						break;
                    default:
                        // Unknown keys are skipped so the rest of the component still loads.
                        reader.Skip();
                        break;
                }
            }
        }
    }


    public class ES3UserType_MarketControllerArray : ES3ArrayType
    {
        public static ES3Type Instance;

        /// <summary>
        /// Reads ES3UserType_MarketController.Instance now; if that serializer has not been
        /// constructed yet, null is passed as the element type.
        /// </summary>
        public ES3UserType_MarketControllerArray() : base(typeof(MarketController[]), ES3UserType_MarketController.Instance)
        {
            Instance = this;
        }
    }
}
