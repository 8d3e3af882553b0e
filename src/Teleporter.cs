/*
 * When an object tagged Player enters this trigger, it is moved and turned to match the
 * Teleporter_Out transform's position and rotation.
 */
using UnityEngine;

public class Teleporter : MonoBehaviour 
{
    public Transform Teleporter_Out;
	
	void Start () 
	{
	
	}
	
  
	void Update () 
	{
	
	}
    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            other.transform.position = Teleporter_Out.transform.position;
            other.transform.rotation = Teleporter_Out.transform.rotation;
        }

    }
}
