#pragma warning disable 0618

using UnityEngine;
using System;
using UnityEngine.Scripting;
using ES3Internal;
using ES3Types;

namespace ES3Types
{
    /// <summary>
    /// Keeps Unity's build-time code stripping from removing this class. The attribute after it
    /// lists every field this serializer handles, in the same order WriteComponent writes them. A
    /// new field needs an entry there as well as a write call and a read case.
    /// </summary>
    [UnityEngine.Scripting.PreserveAttribute]
    [ES3PropertiesAttribute(new string[] {"DiaActivo", "Dia","diaProgreso","timer1","timer2","timer3","doOnce1","doOnce2","doOnce3","puedeDormir","dineroCaridad","EndingIndex","tiempoPartida","relacionDaniel","relacionMaria","relacionVagabundo","HabloGerenteD1","HabloMariaD1","HabloDanielD1","prestoDineroMaria","habloArgentinoD1","habloTV","habloMatteoD2","habloMariaD2","habloHenriqueD2","habloDanielD2","conocioPark","habloDanielD3","habloHelenaD3","protegioMaria","AccionoPoliciaD3","MurioMaria","vioSecuestradorD3","habloVagabundoD4","habloDanielD4","habloGerenteD4","habloMatteoD4","habloMariaD4","MatteoPreparando","policiaVisitoD4","habloParkD4","protegioDaniel","HabloDanielD5","HabloGerenteD5","habloParkD5","habloVagabundoD5","murioDaniel","habloHelenaD6","habloVagabundoD6","habloGerenteD6","habloParkD6","habloMatteoD6","habloMariaD6","vioSecuestradorD6","accionoPoliciaD6","dialogoTalvatorD6","aQuienBuscaPolicia","habloPoliciaD7","habloParkD7","habloGerenteD7","habloDanielD7","habloDanielMMD7","habloMatteoD7","habloVagabundoD7","tieneLlavesCondominio","fueApartMatteo","salvoHelena","guardoPartidaCelda","habloNuevaGerente","leyoCartaMaria","habloHelenaArrepentida","habloDanielFinal","habloVagabundoFinal","habloParkFinal","habloTVFinal","habloArgentinoFinal","habloMamaDanielFinal","habloMatteoFinal","haPasadoSemana"})]
    public class ES3UserType_DiasControllers : ES3ComponentType
    {
        // Points at the most recently constructed serializer of this type and stays null until the
        // constructor has run. ES3UserType_DiasControllersArray reads it in its own constructor to
        // get its element serializer.
        public static ES3Type Instance = null;

        // Hands the component type to the base class, publishes this object through Instance so
        // the array serializer can find it, and sets the base's priority to 1. Constructing
        // another instance overwrites Instance.
        public ES3UserType_DiasControllers() : base(typeof(DiasControllers)){ Instance = this; priority = 1;}

        // Emits one named property per field, in a fixed order. Every call names its ES3
        // serializer explicitly, so the type stored under each key is decided here and must match
        // the serializer its ReadComponent case uses. For example, timer1 is written with
        // ES3Type_float and read back as Single with that same serializer.
        protected override void WriteComponent(object obj, ES3Writer writer)
        {
			// The cast throws InvalidCastException for any object that is not a DiasControllers. A
			// null obj passes the cast but fails with NullReferenceException at the first field
			// access below.
			var instance = (DiasControllers)obj;
			
			// Saved data holds the key strings, not the C# field names. A field can be renamed
			// while keeping its old key, and existing saves still load. Changing a key leaves
			// values saved under the old one unmatched, and ReadComponent then skips them.
			writer.WriteProperty("DiaActivo", instance.DiaActivo, ES3Type_bool.Instance);
			writer.WriteProperty("Dia", instance.Dia, ES3Type_int.Instance);
			writer.WriteProperty("diaProgreso", instance.diaProgreso, ES3Type_int.Instance);
			// The three timers are the only floats in this component. Each is saved with the exact
			// value it holds at the moment of writing, and a load restores that value.
			writer.WriteProperty("timer1", instance.timer1, ES3Type_float.Instance);
			writer.WriteProperty("timer2", instance.timer2, ES3Type_float.Instance);
			writer.WriteProperty("timer3", instance.timer3, ES3Type_float.Instance);
			writer.WriteProperty("doOnce1", instance.doOnce1, ES3Type_bool.Instance);
			writer.WriteProperty("doOnce2", instance.doOnce2, ES3Type_bool.Instance);
			writer.WriteProperty("doOnce3", instance.doOnce3, ES3Type_bool.Instance);
			writer.WriteProperty("puedeDormir", instance.puedeDormir, ES3Type_bool.Instance);
			// The six values from dineroCaridad through relacionVagabundo are ints written as
			// held, with no range check, so negative or very large values round-trip unchanged.
			writer.WriteProperty("dineroCaridad", instance.dineroCaridad, ES3Type_int.Instance);
			writer.WriteProperty("EndingIndex", instance.EndingIndex, ES3Type_int.Instance);
			writer.WriteProperty("tiempoPartida", instance.tiempoPartida, ES3Type_int.Instance);
			writer.WriteProperty("relacionDaniel", instance.relacionDaniel, ES3Type_int.Instance);
			writer.WriteProperty("relacionMaria", instance.relacionMaria, ES3Type_int.Instance);
			writer.WriteProperty("relacionVagabundo", instance.relacionVagabundo, ES3Type_int.Instance);
			// Write order matches the attribute list, but ReadComponent dispatches on each key by
			// name. Reordering these calls therefore changes only the layout of saved data, not
			// how it loads.
			writer.WriteProperty("HabloGerenteD1", instance.HabloGerenteD1, ES3Type_bool.Instance);
			writer.WriteProperty("HabloMariaD1", instance.HabloMariaD1, ES3Type_bool.Instance);
			writer.WriteProperty("HabloDanielD1", instance.HabloDanielD1, ES3Type_bool.Instance);
			writer.WriteProperty("prestoDineroMaria", instance.prestoDineroMaria, ES3Type_bool.Instance);
			writer.WriteProperty("habloArgentinoD1", instance.habloArgentinoD1, ES3Type_bool.Instance);
			writer.WriteProperty("habloTV", instance.habloTV, ES3Type_bool.Instance);
			writer.WriteProperty("habloMatteoD2", instance.habloMatteoD2, ES3Type_bool.Instance);
			writer.WriteProperty("habloMariaD2", instance.habloMariaD2, ES3Type_bool.Instance);
			writer.WriteProperty("habloHenriqueD2", instance.habloHenriqueD2, ES3Type_bool.Instance);
			writer.WriteProperty("habloDanielD2", instance.habloDanielD2, ES3Type_bool.Instance);
			writer.WriteProperty("conocioPark", instance.conocioPark, ES3Type_bool.Instance);
			writer.WriteProperty("habloDanielD3", instance.habloDanielD3, ES3Type_bool.Instance);
			writer.WriteProperty("habloHelenaD3", instance.habloHelenaD3, ES3Type_bool.Instance);
			writer.WriteProperty("protegioMaria", instance.protegioMaria, ES3Type_bool.Instance);
			writer.WriteProperty("AccionoPoliciaD3", instance.AccionoPoliciaD3, ES3Type_bool.Instance);
			writer.WriteProperty("MurioMaria", instance.MurioMaria, ES3Type_bool.Instance);
			writer.WriteProperty("vioSecuestradorD3", instance.vioSecuestradorD3, ES3Type_bool.Instance);
			writer.WriteProperty("habloVagabundoD4", instance.habloVagabundoD4, ES3Type_bool.Instance);
			writer.WriteProperty("habloDanielD4", instance.habloDanielD4, ES3Type_bool.Instance);
			writer.WriteProperty("habloGerenteD4", instance.habloGerenteD4, ES3Type_bool.Instance);
			writer.WriteProperty("habloMatteoD4", instance.habloMatteoD4, ES3Type_bool.Instance);
			writer.WriteProperty("habloMariaD4", instance.habloMariaD4, ES3Type_bool.Instance);
			writer.WriteProperty("MatteoPreparando", instance.MatteoPreparando, ES3Type_bool.Instance);
			writer.WriteProperty("policiaVisitoD4", instance.policiaVisitoD4, ES3Type_bool.Instance);
			writer.WriteProperty("habloParkD4", instance.habloParkD4, ES3Type_bool.Instance);
			writer.WriteProperty("protegioDaniel", instance.protegioDaniel, ES3Type_bool.Instance);
			writer.WriteProperty("HabloDanielD5", instance.HabloDanielD5, ES3Type_bool.Instance);
			writer.WriteProperty("HabloGerenteD5", instance.HabloGerenteD5, ES3Type_bool.Instance);
			writer.WriteProperty("habloParkD5", instance.habloParkD5, ES3Type_bool.Instance);
			writer.WriteProperty("habloVagabundoD5", instance.habloVagabundoD5, ES3Type_bool.Instance);
			writer.WriteProperty("murioDaniel", instance.murioDaniel, ES3Type_bool.Instance);
			writer.WriteProperty("habloHelenaD6", instance.habloHelenaD6, ES3Type_bool.Instance);
			writer.WriteProperty("habloVagabundoD6", instance.habloVagabundoD6, ES3Type_bool.Instance);
			writer.WriteProperty("habloGerenteD6", instance.habloGerenteD6, ES3Type_bool.Instance);
			writer.WriteProperty("habloParkD6", instance.habloParkD6, ES3Type_bool.Instance);
			writer.WriteProperty("habloMatteoD6", instance.habloMatteoD6, ES3Type_bool.Instance);
			writer.WriteProperty("habloMariaD6", instance.habloMariaD6, ES3Type_bool.Instance);
			writer.WriteProperty("vioSecuestradorD6", instance.vioSecuestradorD6, ES3Type_bool.Instance);
			writer.WriteProperty("accionoPoliciaD6", instance.accionoPoliciaD6, ES3Type_bool.Instance);
			writer.WriteProperty("dialogoTalvatorD6", instance.dialogoTalvatorD6, ES3Type_bool.Instance);
			// aQuienBuscaPolicia is the one int among the flags written from HabloGerenteD1 to the
			// end. Its read case uses Int32 with the same serializer.
			writer.WriteProperty("aQuienBuscaPolicia", instance.aQuienBuscaPolicia, ES3Type_int.Instance);
			writer.WriteProperty("habloPoliciaD7", instance.habloPoliciaD7, ES3Type_bool.Instance);
			writer.WriteProperty("habloParkD7", instance.habloParkD7, ES3Type_bool.Instance);
			writer.WriteProperty("habloGerenteD7", instance.habloGerenteD7, ES3Type_bool.Instance);
			writer.WriteProperty("habloDanielD7", instance.habloDanielD7, ES3Type_bool.Instance);
			writer.WriteProperty("habloDanielMMD7", instance.habloDanielMMD7, ES3Type_bool.Instance);
			writer.WriteProperty("habloMatteoD7", instance.habloMatteoD7, ES3Type_bool.Instance);
			writer.WriteProperty("habloVagabundoD7", instance.habloVagabundoD7, ES3Type_bool.Instance);
			writer.WriteProperty("tieneLlavesCondominio", instance.tieneLlavesCondominio, ES3Type_bool.Instance);
			writer.WriteProperty("fueApartMatteo", instance.fueApartMatteo, ES3Type_bool.Instance);
			writer.WriteProperty("salvoHelena", instance.salvoHelena, ES3Type_bool.Instance);
			writer.WriteProperty("guardoPartidaCelda", instance.guardoPartidaCelda, ES3Type_bool.Instance);
			writer.WriteProperty("habloNuevaGerente", instance.habloNuevaGerente, ES3Type_bool.Instance);
			writer.WriteProperty("leyoCartaMaria", instance.leyoCartaMaria, ES3Type_bool.Instance);
			writer.WriteProperty("habloHelenaArrepentida", instance.habloHelenaArrepentida, ES3Type_bool.Instance);
			writer.WriteProperty("habloDanielFinal", instance.habloDanielFinal, ES3Type_bool.Instance);
			writer.WriteProperty("habloVagabundoFinal", instance.habloVagabundoFinal, ES3Type_bool.Instance);
			writer.WriteProperty("habloParkFinal", instance.habloParkFinal, ES3Type_bool.Instance);
			writer.WriteProperty("habloTVFinal", instance.habloTVFinal, ES3Type_bool.Instance);
			writer.WriteProperty("habloArgentinoFinal", instance.habloArgentinoFinal, ES3Type_bool.Instance);
			writer.WriteProperty("habloMamaDanielFinal", instance.habloMamaDanielFinal, ES3Type_bool.Instance);
			writer.WriteProperty("habloMatteoFinal", instance.habloMatteoFinal, ES3Type_bool.Instance);
			// This is the last property written and the last entry in the attribute list. A field
			// appended after it needs a write here, a case in ReadComponent and a name in that
			// list. Without the write it is not saved, and without the case it is not restored.
			writer.WriteProperty("haPasadoSemana", instance.haPasadoSemana, ES3Type_bool.Instance);
        }

        // Restores fields from the properties stored for this component, in whatever order they
        // appear. A field whose key is absent is not assigned, so it keeps the value it had before
        // loading. For example, data saved without a haPasadoSemana key leaves haPasadoSemana as
        // it was.
        protected override void ReadComponent<T>(ES3Reader reader, object obj)
        {
            // Same cast as in WriteComponent, so a wrong type throws here before any property is
            // consumed.
            var instance = (DiasControllers)obj;
            // Each branch of the switch consumes the value that follows the current name, through
            // a Read call or Skip, before the next name is taken.
            foreach(string propertyName in reader.Properties)
            {
                // String switch matching is exact and case-sensitive. A key that differs from its
                // write call only in letter case, such as HabloDanielD5 against habloDanielD5,
                // would fall to the default branch.
                switch(propertyName)
                {
					
					// Each case mirrors one WriteProperty call: the same key, a CLR type argument
					// matching the field (Boolean, Int32 or Single), and the same ES3 serializer.
					case "DiaActivo":
						instance.DiaActivo = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "Dia":
						// Values are assigned directly without validation, so whatever int the
						// saved data holds becomes Dia.
						instance.Dia = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "diaProgreso":
						instance.diaProgreso = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "timer1":
						instance.timer1 = reader.Read<System.Single>(ES3Type_float.Instance);
						break;
					case "timer2":
						instance.timer2 = reader.Read<System.Single>(ES3Type_float.Instance);
						break;
					case "timer3":
						instance.timer3 = reader.Read<System.Single>(ES3Type_float.Instance);
						break;
					case "doOnce1":
						instance.doOnce1 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "doOnce2":
						instance.doOnce2 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "doOnce3":
						instance.doOnce3 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "puedeDormir":
						instance.puedeDormir = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "dineroCaridad":
						instance.dineroCaridad = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "EndingIndex":
						instance.EndingIndex = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "tiempoPartida":
						instance.tiempoPartida = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "relacionDaniel":
						instance.relacionDaniel = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "relacionMaria":
						instance.relacionMaria = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "relacionVagabundo":
						instance.relacionVagabundo = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "HabloGerenteD1":
						instance.HabloGerenteD1 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "HabloMariaD1":
						instance.HabloMariaD1 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "HabloDanielD1":
						instance.HabloDanielD1 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "prestoDineroMaria":
						instance.prestoDineroMaria = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloArgentinoD1":
						instance.habloArgentinoD1 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloTV":
						instance.habloTV = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloMatteoD2":
						instance.habloMatteoD2 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloMariaD2":
						instance.habloMariaD2 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloHenriqueD2":
						instance.habloHenriqueD2 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloDanielD2":
						instance.habloDanielD2 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "conocioPark":
						instance.conocioPark = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloDanielD3":
						instance.habloDanielD3 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloHelenaD3":
						instance.habloHelenaD3 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "protegioMaria":
						instance.protegioMaria = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "AccionoPoliciaD3":
						instance.AccionoPoliciaD3 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "MurioMaria":
						instance.MurioMaria = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "vioSecuestradorD3":
						instance.vioSecuestradorD3 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloVagabundoD4":
						instance.habloVagabundoD4 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloDanielD4":
						instance.habloDanielD4 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloGerenteD4":
						instance.habloGerenteD4 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloMatteoD4":
						instance.habloMatteoD4 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloMariaD4":
						instance.habloMariaD4 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "MatteoPreparando":
						instance.MatteoPreparando = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "policiaVisitoD4":
						instance.policiaVisitoD4 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloParkD4":
						instance.habloParkD4 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "protegioDaniel":
						instance.protegioDaniel = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "HabloDanielD5":
						instance.HabloDanielD5 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "HabloGerenteD5":
						instance.HabloGerenteD5 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloParkD5":
						instance.habloParkD5 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloVagabundoD5":
						instance.habloVagabundoD5 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "murioDaniel":
						instance.murioDaniel = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloHelenaD6":
						instance.habloHelenaD6 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloVagabundoD6":
						instance.habloVagabundoD6 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloGerenteD6":
						instance.habloGerenteD6 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloParkD6":
						instance.habloParkD6 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloMatteoD6":
						instance.habloMatteoD6 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloMariaD6":
						instance.habloMariaD6 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "vioSecuestradorD6":
						instance.vioSecuestradorD6 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "accionoPoliciaD6":
						instance.accionoPoliciaD6 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "dialogoTalvatorD6":
						instance.dialogoTalvatorD6 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "aQuienBuscaPolicia":
						instance.aQuienBuscaPolicia = reader.Read<System.Int32>(ES3Type_int.Instance);
						break;
					case "habloPoliciaD7":
						instance.habloPoliciaD7 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloParkD7":
						instance.habloParkD7 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloGerenteD7":
						instance.habloGerenteD7 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloDanielD7":
						instance.habloDanielD7 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloDanielMMD7":
						instance.habloDanielMMD7 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloMatteoD7":
						instance.habloMatteoD7 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloVagabundoD7":
						instance.habloVagabundoD7 = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "tieneLlavesCondominio":
						instance.tieneLlavesCondominio = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "fueApartMatteo":
						instance.fueApartMatteo = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "salvoHelena":
						instance.salvoHelena = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "guardoPartidaCelda":
						instance.guardoPartidaCelda = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloNuevaGerente":
						instance.habloNuevaGerente = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "leyoCartaMaria":
						instance.leyoCartaMaria = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloHelenaArrepentida":
						instance.habloHelenaArrepentida = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloDanielFinal":
						instance.habloDanielFinal = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloVagabundoFinal":
						instance.habloVagabundoFinal = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloParkFinal":
						instance.habloParkFinal = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloTVFinal":
						instance.habloTVFinal = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloArgentinoFinal":
						instance.habloArgentinoFinal = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloMamaDanielFinal":
						instance.habloMamaDanielFinal = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "habloMatteoFinal":
						instance.habloMatteoFinal = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
					case "haPasadoSemana":
						// This is the last recognized key; every stored name not matched by a case
						// above reaches default.
						instance.haPasadoSemana = reader.Read<System.Boolean>(ES3Type_bool.Instance);
						break;
                    default:
                        // Skip discards the value of an unrecognized property so the loop can go
                        // on to the next one. This lets saved data containing keys this serializer
                        // no longer lists still restore the fields it does know.
                        reader.Skip();
                        break;
                }
            }
        }
    }


    /// <summary>
    /// Serializer for DiasControllers[] whose elements are handled by ES3UserType_DiasControllers.
    /// </summary>
    public class ES3UserType_DiasControllersArray : ES3ArrayType
    {
        /// <summary>
        /// Set by the constructor below; null until an instance of this class has been created.
        /// </summary>
        public static ES3Type Instance;

        /// <summary>
        /// ES3UserType_DiasControllers.Instance is read at this moment, so that serializer must
        /// already be constructed; otherwise null is passed to the base as the element type.
        /// </summary>
        public ES3UserType_DiasControllersArray() : base(typeof(DiasControllers[]), ES3UserType_DiasControllers.Instance)
        {
            // Runs after the base constructor, so Instance is still null while the base is being
            // initialized.
            Instance = this;
        }
    }
}
