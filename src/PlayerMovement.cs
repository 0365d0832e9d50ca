/*
 * Moves a CharacterController from InputManager flags each frame, with speed easing, gravity and a
 * timed jump. Update turns the input into axis values of -1, 0 or 1, derives the walking and
 * running flags, then calls SetSpeed to ease currentSpeed toward the base or maximum. It moves the
 * controller first horizontally and then along VerticalVelocity. Jump is a coroutine that waits
 * for the animation before applying upward velocity and re-enables jumping after a fixed time.
 * When canMove is false, all motion flags and axes are zeroed, and gravity is not applied either.
 */
using System.Collections;
using UnityEngine;

public class PlayerMovement : MonoBehaviour
{
    [Header("Recursos")]
    public InputManager input;
    public CharacterController control;
    public PlayerGrounding ground;
    public TalvatorAnimScript loreAnim;
    [Header("Valores Movimiento")]
    public float verticalValue;
    public float horizontalValue;
    public float baseSpeed;
    public float currentSpeed;
    public float maxSpeed;
    public float gravity;
    public float jumpHeight;
    [HideInInspector] public Vector3 VerticalVelocity;
    [Header("Bools Movimiento")]
    public bool canMove;
    public bool canRun;
    public bool canJump;
    public bool isWalking;
    public bool isRunning;
    public bool isWalkingBack;
    public bool isJumping;

    void Update()
    {
        if(canMove)
        {
            // Forward takes priority over back and left over right when both are held.
            if(input.front)
            {
                verticalValue = 1f;
                isWalkingBack = false;
            }
            else if (input.back)
            {
                verticalValue = -1f;
                isWalkingBack = true;
            }
            else
            {
                verticalValue = 0f;
                isWalkingBack = false;
            }

            if(input.left)
            {
                horizontalValue = -1f;
            }
            else if (input.right)
            {
                horizontalValue = 1f;
            } 
            else
            {
                horizontalValue = 0f;
            }

            // Pisando above 0 means a ground surface is touched. canJump is cleared here and set
            // again only when the Jump coroutine ends, which prevents overlapping jumps.
            if(input.jump && ground.Pisando > 0 && canJump)
            {
                isJumping = true;
                canJump = false;
                StartCoroutine(Jump());
            }
            
            if(horizontalValue == 0 && verticalValue == 0)
            {
                isWalking = false;
            } else {
                isWalking = true;
            }
            
            // Running needs actual movement, so pressing run while standing or walking backward
            // leaves isRunning false.
            if(canRun && input.run && isWalking && !isWalkingBack)
            {
                isRunning = true;
            } else {
                isRunning = false;
            }
            
            SetSpeed();

            

            Vector3 move = transform.right * horizontalValue + transform.forward * verticalValue;
            control.Move(move * currentSpeed * Time.deltaTime);
            // Gravity builds up velocity each frame and is applied in a second Move, separate from
            // the horizontal step.
            VerticalVelocity.y += gravity * Time.deltaTime;
            control.Move(VerticalVelocity * Time.deltaTime);

            // On landing, downward speed is reset to a small -2 rather than 0, which keeps the
            // controller pressed onto the ground.
            if (ground.Pisando > 0 && VerticalVelocity.y < 0)
            {
                VerticalVelocity.y = -2f;
            }
        }
        else
        {
            isWalking = false;
            isRunning = false;
            isWalkingBack = false;
            verticalValue = 0;
            horizontalValue = 0;
        }
    }

    void SetSpeed()
    {

        // Speed ramps instead of snapping. Example: from 0 with baseSpeed 3, reaching base takes
        // about 0.6 seconds at 5 units per second. The 0.001 margin stops the value from bouncing
        // around the target.
        if(isWalking && !isRunning)//Sets the velocity to a base speed
        {
            if(currentSpeed < baseSpeed) //Fast to the base speed
            {
                currentSpeed += Time.deltaTime * 5f;
            } else if (currentSpeed > baseSpeed + 0.001f) //Slow to the base speed
            {
                currentSpeed -= Time.deltaTime * 5f;
            }

        } else if (isWalking && isRunning) //Sets the velocity to a max speed
        {
            if(currentSpeed < maxSpeed) //Fast to the max speed
            {
                currentSpeed += Time.deltaTime * 7f;
            } else if (currentSpeed > maxSpeed + 0.001f) //Brake to the max speed
            {
                currentSpeed -= Time.deltaTime * 10f;
            }
            
        } else if (currentSpeed > 0f) //Brake
        {
            // With no movement input, speed decays at 10 per second. It can end slightly below
            // zero, but the movement vector is zero then anyway.
            currentSpeed -= Time.deltaTime * 10f;
        }
    }

    /// <summary>
    /// The jump type is fixed at the moment of the jump, so releasing run mid-air does not change
    /// the recovery time.
    /// </summary>
    IEnumerator Jump()
    {
        int CorriendoOCaminando;
        if(isRunning)
        {
            loreAnim.TalvatorAnim.Play("JumpRun");
            CorriendoOCaminando = 0;
        }
        else
        {
            loreAnim.TalvatorAnim.Play("Jump");
            CorriendoOCaminando = 1;
        }
        yield return new WaitForSeconds(0.2f);
        // Launch speed is √(−2·gravity·jumpHeight); gravity must be negative to give a real value.
        // Example: gravity −9.81 and jumpHeight 1 give about 4.43.
        VerticalVelocity.y = Mathf.Sqrt(jumpHeight * -2f * gravity);
        float TiempoSaltar;
        if(CorriendoOCaminando == 0)
        {
            TiempoSaltar = 0.8f;
        }
        else
        {
            TiempoSaltar = 1.667f;
        }

        // Running jumps recover after 0.8 seconds and standing or walking jumps after 1.667,
        // counted from the launch after the 0.2-second wind-up.
        yield return new WaitForSeconds(TiempoSaltar);
        isJumping = false;
        canJump = true;
    }
}
