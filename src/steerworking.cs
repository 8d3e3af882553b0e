using UnityEngine;

/// <summary>
/// The steering control of the car; pausescreen holds a field of this type.
/// </summary>
public class steerworking : MonoBehaviour {
}
