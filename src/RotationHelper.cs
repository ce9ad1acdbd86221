using UnityEngine;

/// <summary>
/// Spins about local X at multiplier × 10 degrees per second, independent of frame rate.
/// </summary>
public class RotationHelper : MonoBehaviour {

	public float multiplier = 1;
	
	// Update is called once per frame
	void Update () {
		transform.Rotate(Vector3.right * (multiplier*10) * Time.deltaTime);
	}
}
