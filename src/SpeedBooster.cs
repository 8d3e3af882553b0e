/*
 * Pushes Player-tagged colliders entering this trigger along Way, with force Way times
 * BoosterSpeed.
 */
using UnityEngine;

public class SpeedBooster : MonoBehaviour {
    public Vector3 Way;
    public float BoosterSpeed=700;
  
    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
            other.rigidbody.AddForce(Way * BoosterSpeed);
    }
}
