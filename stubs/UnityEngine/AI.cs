// Stand-in for Unity's NavMeshAgent: with no navigation mesh here, an agent walks in a straight
// line to its destination at its speed, facing where it goes, and stops within stoppingDistance.
namespace UnityEngine.AI
{
    public enum ObstacleAvoidanceType
    {
        NoObstacleAvoidance = 0, LowQualityObstacleAvoidance = 1, MedQualityObstacleAvoidance = 2,
        GoodQualityObstacleAvoidance = 3, HighQualityObstacleAvoidance = 4
    }

    public class NavMeshAgent : Behaviour
    {
        public float speed = 3.5f;
        public float angularSpeed = 120f;
        public float stoppingDistance;
        public bool autoBraking = true;
        public float radius = 0.5f;
        public float height = 2f;
        public int avoidancePriority = 50;
        public int areaMask = -1;
        public ObstacleAvoidanceType obstacleAvoidanceType = ObstacleAvoidanceType.HighQualityObstacleAvoidance;
        public bool isStopped;

        Vector3 target;
        bool hasTarget;
        Vector3 currentVelocity;

        public bool isOnOffMeshLink { get { return false; } }
        public bool hasPath { get { return hasTarget; } }

        public Vector3 destination
        {
            get { return hasTarget ? target : transform.position; }
            set { SetDestination(value); }
        }

        public Vector3 velocity { get { return currentVelocity; } set { currentVelocity = value; } }

        public float remainingDistance { get { return hasTarget ? Vector3.Distance(Flat(transform.position), Flat(target)) : 0f; } }

        public bool SetDestination(Vector3 target)
        {
            if (!isActiveAndEnabled) return false;
            this.target = target;
            hasTarget = true;
            return true;
        }

        static Vector3 Flat(Vector3 v) { return new Vector3(v.x, 0f, v.z); }

        internal override void EngineDisable() { currentVelocity = Vector3.zero; }

        internal override bool Ticks { get { return true; } }

        internal override void EngineTick()
        {
            if (!hasTarget || isStopped || Time.deltaTime <= 0f) { currentVelocity = Vector3.zero; return; }
            Vector3 pos = transform.position;
            Vector3 to = Flat(target) - Flat(pos);
            float dist = to.magnitude;
            if (dist <= Mathf.Clamp(stoppingDistance, 0.01f, float.MaxValue))
            {
                currentVelocity = Vector3.zero;
                if (stoppingDistance <= 0.01f) { transform.position = new Vector3(target.x, pos.y, target.z); hasTarget = false; }
                return;
            }
            float step = speed * Time.deltaTime;
            Vector3 dir = to / dist;
            Vector3 move = dir * System.Math.Min(step, dist);
            // Velocity is full speed from the first step, with no acceleration as Unity has.
            // Radius and avoidance settings are ignored, so agents pass through one another.
            currentVelocity = dir * speed;
            transform.position = pos + move;
            // The agent faces its move at once, while Unity turns at angularSpeed.
            transform.rotation = Quaternion.LookRotation(dir, Vector3.up);
        }
    }
}
