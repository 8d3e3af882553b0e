using UnityEngine;

/// <summary>
/// Component with no logic; Start and Update are empty.
/// </summary>
public class button_toblock : MonoBehaviour
{


    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
