/*
 * Copies PlayerMovement's walking, walking-back and running flags into Animator bools each frame,
 * and turns horizontal input into a Lateral integer of -1, 0 or 1. When movement is disabled, it
 * clears all four parameters unless base layer 0 is already in the Idle state.
 */
using UnityEngine;

public class TalvatorAnimScript : MonoBehaviour
{
    public PlayerMovement move;
    public Animator TalvatorAnim;
    private void Update()
    {
        if (move.canMove)
        {
            if (move.isWalking)
            {
                TalvatorAnim.SetBool("Walking", true);
            }
            else
            {
                TalvatorAnim.SetBool("Walking", false);
            }
            if (move.isWalkingBack)
            {
                TalvatorAnim.SetBool("WalkBack", true);
            }
            else
            {
                TalvatorAnim.SetBool("WalkBack", false);
            }
            if (move.isRunning)
            {
                TalvatorAnim.SetBool("Running", true);
            }
            else
            {
                TalvatorAnim.SetBool("Running", false);
            }
            // Only near-full input counts: 1.0 gives 1, but 0.5 gives 0.
            if (move.horizontalValue > 0.999f)
            {
                TalvatorAnim.SetInteger("Lateral", 1);
            }else if(move.horizontalValue < -0.999f)
            {
                TalvatorAnim.SetInteger("Lateral", -1);
            }
            else
            {
                TalvatorAnim.SetInteger("Lateral", 0);
            }
            }
        else
        {
            // Once Idle is reached, the parameters are no longer written each frame.
            if (!TalvatorAnim.GetCurrentAnimatorStateInfo(0).IsName("Idle"))
            {
                TalvatorAnim.SetBool("Walking", false);
                TalvatorAnim.SetBool("Running", false);
                TalvatorAnim.SetBool("WalkBack", false);
                TalvatorAnim.SetInteger("Lateral", 0);
            }
        }
    }
}
