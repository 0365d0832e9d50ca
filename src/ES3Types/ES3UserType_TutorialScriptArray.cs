/*
 * Describes Easy Save serialization of TutorialScript arrays, using whatever element serializer
 * Instance holds when constructed.
 */
using UnityEngine;

namespace ES3Types
{
	public class ES3UserType_TutorialScriptArray : ES3ArrayType
	{
        public static ES3Type Instance = null;

		public ES3UserType_TutorialScriptArray() : base(typeof(TutorialScript[]), ES3UserType_TutorialScript.Instance)
		{
			Instance = this;
		}
	}
}
