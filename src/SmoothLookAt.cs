using UnityEngine;

/// <summary>
/// Turns this object to face target each frame, either damped or instantly.
/// </summary>
public class SmoothLookAt : MonoBehaviour {
	
	public Transform target;
	public float damping = 6.0f;
	public bool smooth = true;
	
	// Use this for initialization
	void Start () {
		// Freezing rotation stops physics from turning the body against the rotation set here.
		if (rigidbody) {
			rigidbody.freezeRotation = true;
		}
	}
	
	// Update is called once per frame
	void LateUpdate () {
		// With no target assigned, the rotation is left alone.
		if (target) {
			if (smooth)
			{
				// Look at and dampen the rotation
				Quaternion rotation = Quaternion.LookRotation(target.position - transform.position);
				// The Slerp fraction is deltaTime times damping. At 60 fps with damping 6 that is
				// 0.1, so it closes about 10% of the gap each frame.
				transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * damping);
			}
			else
			{
				// Just lookat
				transform.LookAt(target);
			}
		} 
	}
}
