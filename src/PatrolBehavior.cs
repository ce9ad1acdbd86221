/*
 * Moves this object around a loop of waypoints taken from the children of wavepoints. Each frame
 * it steps toward the current point. Within half a unit of that point it advances the index to the
 * next point. It then eases its rotation toward a level view of the destination.
 */
using UnityEngine;

public class PatrolBehavior: MonoBehaviour
{
	public Transform[] patrolPoints;

	private enum PatrolBehaviorState { 
		MovingToNextPatrolPoint = 0, 
		WaitingForNextMove 
	};

	private PatrolBehaviorState patrolBehaviorState;
	private int patrolPointIndex;

	private float timeToWaitBeforeNextMove;

	Transform _me;

	public GameObject human;

	private Vector3 currentDestination;

	private Vector3 moveDirection;

	public GameObject wavepoints;

	public float Speed;

	private void Start()
	{
		// The route follows the child order in the hierarchy. At least one child is needed,
		// because the index is used without a length check.
		patrolPoints = new Transform[wavepoints.transform.childCount];
		for (int i = 0; i < patrolPoints.Length; i++)
		{
			patrolPoints[i] = wavepoints.gameObject.transform.GetChild(i).gameObject.transform;
		}
		if ( ! _me )
		{
			_me = transform;
		}
		patrolPointIndex = 0;
		
		patrolBehaviorState = PatrolBehaviorState.MovingToNextPatrolPoint;
	}

	public Vector3 GetCurrentDestination()
	{
		return patrolPoints[patrolPointIndex].position;
	}

	private void ChooseNextDestination()
	{
		// With children A, B, C the index goes 0, 1, 2, 0. If B is named "last", it goes 0, 1, 0
		// and C is never visited.
		if (patrolPointIndex >= patrolPoints.GetLength(0))
		{
			patrolPointIndex = 0;
		}
		if(patrolPoints[patrolPointIndex].gameObject.name == "last")
		{
			print ("i had given index");
			patrolPointIndex = 0;
		}
		else
		{
			patrolPointIndex++;
			if (patrolPointIndex >= patrolPoints.GetLength(0))
			{
				patrolPointIndex = 0;
			}
		}
	}

	public float patrolWalkSpeed = 2; 

	private void UpdateMovingToNextPatrolPoint()
	{
		currentDestination = GetCurrentDestination();
		// Facing the full offset, height included, makes the local-forward Translate head straight
		// at the point at patrolWalkSpeed units per second.
		transform.forward = currentDestination - transform.position;
		transform.Translate(Vector3.forward * patrolWalkSpeed * Time.deltaTime);
		
		if ((GetCurrentDestination() - transform.position).magnitude < 0.5f)
		{
			// The next point is chosen in the same frame as arrival.
			UpdateWaitingForNextMove();
		}
		
	}

	private void UpdateWaitingForNextMove()
	{
		ChooseNextDestination();
		patrolBehaviorState = PatrolBehaviorState.MovingToNextPatrolPoint;
	}

	private void Update()
	{

		if (patrolBehaviorState == PatrolBehaviorState.MovingToNextPatrolPoint)
		{
			UpdateMovingToNextPatrolPoint();
		}
		else if (patrolBehaviorState == PatrolBehaviorState.WaitingForNextMove)
		{
			UpdateWaitingForNextMove();
		}
		
		// Matching the height keeps the look rotation level. The Lerp factor is deltaTime times
		// 10.
		currentDestination.y = transform.position.y;
		
		Quaternion lookRotation = Quaternion.LookRotation((currentDestination - transform.position).normalized);
		transform.rotation = Quaternion.Lerp(transform.rotation, lookRotation, Time.deltaTime * 5.0f * 2.0f);
	}


}
