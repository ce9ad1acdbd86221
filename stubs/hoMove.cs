// Stand-in for the hoMove waypoint path mover (a working replacement): it follows the children of
// one path object in order, at speed units a second, facing the waypoint it heads for.
using UnityEngine;

public class hoMove : MonoBehaviour
{
	public GameObject pathContainer;
	public float speed;
	public int currentPoint;
	bool paused;

	void Update()
	{
		if (paused || pathContainer == null || pathContainer.transform.childCount == 0)
			return;
		Transform target = pathContainer.transform.GetChild(currentPoint);
		Vector3 toTarget = target.position - transform.position;
		float step = speed * Time.deltaTime;
		if (toTarget.magnitude > 0.0001f)
			transform.rotation = Quaternion.LookRotation(toTarget);
		if (step <= 0)
			return;
		if (toTarget.magnitude <= step)
		{
			transform.position = target.position;
			currentPoint = (currentPoint + 1) % pathContainer.transform.childCount;
		}
		else
		{
			transform.position = transform.position + toTarget.normalized * step;
		}
	}

	public void ChangeSpeed(float newSpeed)
	{
		speed = newSpeed;
	}

	public void Pause()
	{
		paused = true;
	}

	public void Resume()
	{
		paused = false;
	}

	/// <summary>The waypoint it heads for.</summary>
	public GameObject get_current_way_point()
	{
		return pathContainer.transform.GetChild(currentPoint).gameObject;
	}
}
