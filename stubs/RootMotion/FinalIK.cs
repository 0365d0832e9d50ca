// Stand-in for Final IK: the components and solvers as data holders (weights and targets) that the
// scripts set. Nothing is solved and no pose changes.
using System;
using UnityEngine;

namespace RootMotion.FinalIK
{
    [Serializable]
    public class IKSolver
    {
        public float IKPositionWeight = 1f;
    }

    [Serializable]
    public class IKSolverLookAt : IKSolver
    {
        public Transform target;
        public float bodyWeight = 0.5f;
        public float headWeight = 0.5f;
    }

    [Serializable]
    public class IKEffector
    {
        public Transform target;
        public float positionWeight;
        public float rotationWeight;
    }

    [Serializable]
    public class IKConstraintBend
    {
        public float weight;
    }

    [Serializable]
    public class FBIKChain
    {
        public IKConstraintBend bendConstraint = new IKConstraintBend();
    }

    [Serializable]
    public class IKSolverFullBodyBiped : IKSolver
    {
        public IKEffector bodyEffector = new IKEffector();
        public IKEffector leftShoulderEffector = new IKEffector();
        public IKEffector rightShoulderEffector = new IKEffector();
        public IKEffector leftHandEffector = new IKEffector();
        public IKEffector rightHandEffector = new IKEffector();
        public FBIKChain leftArmChain = new FBIKChain();
        public FBIKChain rightArmChain = new FBIKChain();
    }

    /// <summary>
    /// Nothing here runs in a frame, so setting weights or targets never moves a bone. Final IK, by
    /// contrast, solves its components each frame.
    /// </summary>
    public abstract class SolverManager : MonoBehaviour { }

    public class LookAtIK : SolverManager
    {
        public IKSolverLookAt solver = new IKSolverLookAt();
    }

    public class FullBodyBipedIK : SolverManager
    {
        public IKSolverFullBodyBiped solver = new IKSolverFullBodyBiped();
    }

    public class FBBIKHeadEffector : MonoBehaviour
    {
        public float positionWeight;
        public float rotationWeight;
    }
}
