using UnityEngine;

/// <summary>
/// Spins a coin about its local x axis.
/// </summary>
public class Coins : MonoBehaviour {
	
	public float speed	= 1;
	
	// Update is called once per frame
	void Update () {
		
		
		// rotation.x is a quaternion component, not an angle in degrees, so it is added to the
		// per-frame step as a raw number.
		transform.Rotate(new Vector3(transform.rotation.x + speed * Time.deltaTime, 0, 0));
		
	}
}
