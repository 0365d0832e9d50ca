/*
 * Registers an array handler for Transform[] whose elements use ES3UserType_Transform.Instance,
 * read when this constructor runs.
 */
using UnityEngine;
using ES3Internal;

namespace ES3Types
{
public class ES3UserType_TransformArray : ES3ArrayType
{
	public static ES3Type Instance;

	public ES3UserType_TransformArray() : base(typeof(Transform[]), ES3UserType_Transform.Instance)
	{
		Instance = this;
	}
}
}
