/*
 * Drives FinalIK hand reaching for the player. NuevaInteraccion snaps a free hand's target onto a
 * given transform and starts that hand; Update then fades that hand's IK weights in or out
 * according to its state. RHandState and LHandState use three values: 0 fades out and returns the
 * target to its saved local pose, 1 reaches and then drops back to 0, and 2 reaches and holds.
 * Inicializar binds the targets and records their starting local poses, so it must run before any
 * target is moved.
 */
using RootMotion.FinalIK;
using UnityEngine;

public class IKPlayer : MonoBehaviour
{
    [Header("Recursos y Componentes")]
    public FullBodyBipedIK ik;
    public LangController lang;

    [Header("Transforms y Posiciones")]
    public Transform RHandTarget;
    public Transform LHandTarget;

    [Header("Valores")]
    public int RHandState;
    public int LHandState;
    /// <summary>
    /// True only when both hands have a nonzero state.
    /// </summary>
    public bool ManosOcupadas;
    /// <summary>
    /// Weight change per second; for example, a value of 2 takes a weight from 0 to 1 in about half
    /// a second.
    /// </summary>
    public float handsSpeed;
    public float maxRotationWeight;
    Vector3 originalRightPos;
    Quaternion originalRightRot;
    Vector3 originalLeftPos;
    Quaternion originalLeftRot;

    [HideInInspector]
    public string ManosOcupadasString;

    private void Start()
    {
        Inicializar();
    }

    /// <summary>
    /// The recorded local poses are what state 0 restores after a release. Calling this again
    /// re-records them from the targets' current positions.
    /// </summary>
    public void Inicializar()
    {
        ik.solver.rightHandEffector.target = RHandTarget;
        ik.solver.leftHandEffector.target = LHandTarget;
        originalRightPos = RHandTarget.localPosition;
        originalRightRot = RHandTarget.localRotation;
        originalLeftPos = LHandTarget.localPosition;
        originalLeftRot = LHandTarget.localRotation;
    }
    private void Update()
    {
        if(RHandState == 0 || LHandState == 0)
        {
            ManosOcupadas = false;
        }
        else
        {
            ManosOcupadas = true;
        }
        switch (RHandState)
        {
            case 0:
                // Fades the position, rotation and bend weights together until the position weight
                // drops to 0.001 or below.
                if (ik.solver.rightHandEffector.positionWeight > 0.001f)
                {
                    ik.solver.rightHandEffector.positionWeight -= Time.deltaTime * handsSpeed;
                    ik.solver.rightHandEffector.rotationWeight -= Time.deltaTime * handsSpeed;
                    ik.solver.rightArmChain.bendConstraint.weight -= Time.deltaTime * handsSpeed;
                }
                else
                {
                    // Runs once per release: after re-parenting, the condition fails, so the pose
                    // reset and DesbloquearCuerpo are not repeated each frame.
                    if(RHandTarget.transform.parent != gameObject.transform)
                    {
                        RHandTarget.transform.parent = gameObject.transform;
                        RHandTarget.localPosition = originalRightPos;
                        RHandTarget.localRotation = originalRightRot;
                        DesbloquearCuerpo();
                    }
                }
                break;
            case 1:
                // State 1 ends as soon as the hand is fully weighted, so the hand touches the
                // target and then fades back out. Rotation weight is not raised in this state.
                if(ik.solver.rightHandEffector.positionWeight < 0.999f)
                {
                    ik.solver.rightHandEffector.positionWeight += Time.deltaTime * handsSpeed;
                    ik.solver.rightArmChain.bendConstraint.weight += Time.deltaTime * handsSpeed;
                }
                else
                {
                    RHandState = 0;
                }
                break;
            case 2:
                if (ik.solver.rightHandEffector.positionWeight < 0.999f)
                {
                    ik.solver.rightHandEffector.positionWeight += Time.deltaTime * handsSpeed;
                    ik.solver.rightArmChain.bendConstraint.weight += Time.deltaTime * handsSpeed;
                    // Rotation weight rises only while position weight is below 0.999. It stops
                    // after the first frame that reaches maxRotationWeight.
                    if (ik.solver.rightHandEffector.rotationWeight < maxRotationWeight)
                    {
                        ik.solver.rightHandEffector.rotationWeight += Time.deltaTime * handsSpeed;
                    }
                }
                break;
        }
        // The left hand follows the same three states as the right.
        switch(LHandState)
        {
            case 0:
                if (ik.solver.leftHandEffector.positionWeight > 0.001f)
                {
                    ik.solver.leftHandEffector.positionWeight -= Time.deltaTime * handsSpeed;
                    ik.solver.leftHandEffector.rotationWeight -= Time.deltaTime * handsSpeed;
                    ik.solver.leftArmChain.bendConstraint.weight -= Time.deltaTime * handsSpeed;
                }
                else
                {
                    if (LHandTarget.transform.parent != gameObject.transform)
                    {
                        LHandTarget.transform.parent = gameObject.transform;
                        LHandTarget.localPosition = originalLeftPos;
                        LHandTarget.localRotation = originalLeftRot;
                        DesbloquearCuerpo();
                    }
                }
                break;
            case 1:
                if (ik.solver.leftHandEffector.positionWeight < 0.999f)
                {
                    ik.solver.leftHandEffector.positionWeight += Time.deltaTime * handsSpeed;
                    ik.solver.leftArmChain.bendConstraint.weight += Time.deltaTime * handsSpeed;
                }
                else
                {
                    LHandState = 0;
                }
                break;
            case 2:
                if (ik.solver.leftHandEffector.positionWeight < 0.999f)
                {
                    ik.solver.leftHandEffector.positionWeight += Time.deltaTime * handsSpeed;
                    ik.solver.leftArmChain.bendConstraint.weight += Time.deltaTime * handsSpeed;
                    if (ik.solver.leftHandEffector.rotationWeight < maxRotationWeight)
                    {
                        ik.solver.leftHandEffector.rotationWeight += Time.deltaTime * handsSpeed;
                    }
                }
                break;
        }

    }

    /// <summary>
    /// Uses the right hand if its state is 0, otherwise the left; if both are busy, the call does
    /// nothing. The target is detached before being placed in world space. With
    /// ubicacionPersistente, it is then parented to ubicacion so it follows that transform.
    /// </summary>
    public void NuevaInteraccion(Transform ubicacion, bool ubicacionPersistente)
    {
        if(RHandState == 0)
        {
            RHandTarget.transform.parent = null;
            RHandTarget.position = ubicacion.position;
            RHandTarget.rotation = ubicacion.rotation;
            if (ubicacionPersistente)
            {
                RHandTarget.transform.parent = ubicacion;
            }
            RHandState = 1;
            BloquearCuerpo();
        }
        else if(LHandState == 0)
        {
            LHandTarget.transform.parent = null;
            LHandTarget.position = ubicacion.position;
            LHandTarget.rotation = ubicacion.rotation;
            if (ubicacionPersistente)
            {
                LHandTarget.transform.parent = ubicacion;
            }
            LHandState = 1;
            BloquearCuerpo();
        }

    }
    /// <summary>
    /// While a hand reaches, weights the body at 1 and the shoulders at 0.7, and sets both arm bend
    /// constraints to 1.
    /// </summary>
    void BloquearCuerpo()
    {
        ik.solver.bodyEffector.positionWeight = 1;
        ik.solver.rightShoulderEffector.positionWeight = 0.7f;
        ik.solver.leftShoulderEffector.positionWeight = 0.7f;
        ik.solver.leftArmChain.bendConstraint.weight = 1;
        ik.solver.rightArmChain.bendConstraint.weight = 1;
    }
    /// <summary>
    /// Zeroes the body, shoulder and both arm bend weights, whatever the other hand's state is.
    /// </summary>
    void DesbloquearCuerpo()
    {
        ik.solver.bodyEffector.positionWeight = 0;
        ik.solver.rightShoulderEffector.positionWeight = 0;
        ik.solver.leftShoulderEffector.positionWeight = 0;
        ik.solver.leftArmChain.bendConstraint.weight = 0;
        ik.solver.rightArmChain.bendConstraint.weight = 0;
    }
    /// <summary>
    /// Each LangIndex from 0 to 9 sets the busy-hands message; any other index keeps the previous
    /// one.
    /// </summary>
    public void GenerateText()
    {
        switch (lang.LangIndex)
        {
            case 0:
                ManosOcupadasString = "Tienes las manos ocupadas";
                break;
            case 1:
                ManosOcupadasString = "You've got your hands full";
                break;
            case 2:
                ManosOcupadasString = "você está com as mãos cheias";
                break;
            case 3:
                ManosOcupadasString = "hai le mani occupate";
                break;
            case 4:
                ManosOcupadasString = "tu as les mains pleines";
                break;
            case 5:
                ManosOcupadasString = "Sie haben alle Hände voll zu tun";
                break;
            case 6:
                ManosOcupadasString = "У тебя полно рук";
                break;
            case 7:
                ManosOcupadasString = "你的手满了";
                break;
            case 8:
                ManosOcupadasString = "あなたの手はいっぱいです";
                break;
            case 9:
                ManosOcupadasString = "당신의 손은 가득";
                break;
        }
    }
}
