/*
 * Pushes any Player-tagged collider entering this trigger straight up with force JumpSpeed.
 */
using UnityEngine;

public class JumpBooster : MonoBehaviour {
    public float JumpSpeed=700;
  
    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
           other.rigidbody.AddForce(Vector3.up * JumpSpeed);
    }
}
