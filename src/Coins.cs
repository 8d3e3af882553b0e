using UnityEngine;

/// <summary>
/// Spins a coin about its local x axis.
/// </summary>
public class Coins : MonoBehaviour {
	
	public float speed	= 1;
	
	// Update is called once per frame
	void Update () {
		
		
		// speed is in degrees a second.
		transform.Rotate(new Vector3(speed * Time.deltaTime, 0, 0));
		
	}
}
