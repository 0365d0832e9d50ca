/*
 * Eases this object toward ObjToCopy's position and/or rotation each frame instead of snapping.
 */
using UnityEngine;

public class SmoothPosAndRotCopier : MonoBehaviour
{
	public Transform ObjToCopy;
	public bool LockPos;
	public bool LockRot;
    public float LerpSpeed;

    void Update()
    {
        if (LockPos)
        {
            // The factor is Time.deltaTime * LerpSpeed. At 60 fps with LerpSpeed 6, each frame
            // closes 10% of the remaining gap; Lerp clamps a factor above 1, which snaps.
            gameObject.transform.position = Vector3.Lerp(gameObject.transform.position,ObjToCopy.position, Time.deltaTime * LerpSpeed);
        }
        if (LockRot)
        {
            gameObject.transform.rotation = Quaternion.Lerp(gameObject.transform.rotation, ObjToCopy.rotation, Time.deltaTime * LerpSpeed);
        }
    }
}
