/*
 * Each time this object is enabled, starts the named Animator state at AnimSpeed; an empty name
 * skips both steps.
 */
using UnityEngine;

public class AnimPlayer : MonoBehaviour
{
    public string AnimName;
    public float AnimSpeed;

    private void OnEnable() 
    {
        if (AnimName != "")
        {
            gameObject.GetComponent<Animator>().Play(AnimName);
            gameObject.GetComponent<Animator>().speed = AnimSpeed;
        }
    }
}
