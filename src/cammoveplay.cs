/*
 * Places and aims the camera around the Player01 object on every physics step. FixedUpdate first
 * runs the Cam2 follow and the SmoothLookAt turn, then runs a second follow routine chosen by the
 * static PlayerControl.campositions value and sets the turn speed for the next step. Each CamN
 * routine eases the camera's yaw and height toward fixed world values and puts it a set distance
 * behind the player. Since every CamN ends with LookAt, its aim replaces the one SmoothLookAt just
 * set.
 */
using UnityEngine;
using System.Collections;


public class cammoveplay : MonoBehaviour
{

    /// <summary>
    /// Static, so one count is shared by every instance and kept across scene loads.
    /// </summary>
    public static int totalLoadCount;
    /// <summary>
    /// Horizontal distance in units between the player and the camera in each CamN routine.
    /// </summary>
    private float distance = 8.0f;
    private float height = 25.0f;
    public float heightDamping = 1.4f;
    public float rotationDamping = 1.0f;
    /// <summary>
    /// Interpolation speed for SmoothLookAt; FixedUpdate sets it to 8 or 10 depending on the chosen
    /// camera view.
    /// </summary>
    public float smooth1 = 6f;
   public Transform Player1;
    public  Vector3 relCameraPos; //Camera position relative to the player controller
    private float relCameraPosMag; //Camera distance from player controller
    private Vector3 newPos; //New camera position
    private int camviewvalue;
    public Vector3 camview1;
    private Vector3 driverposition;
    private Quaternion driverot;
    private GUITexture drivertex;
   
    private GameObject truck;

    private string selectedtruck;
    private GameObject playerpos;
    public string[] loads;
 
    private void Start()
    {
        camviewvalue = 1;
        StartCoroutine(wait(0));
        // Snaps to the Player1 assigned in the inspector first, so that field must be set before
        // play; Player1 is then rebound to the object named Player01.
        transform.position = Player1.transform.position;
        transform.rotation = Player1.transform.rotation;
        Player1 = GameObject.Find("Player01").transform;


    }
    IEnumerator wait(float sec)
    {

        smooth1 = 6;

        yield return new WaitForSeconds(sec);
        smooth1 = 6;
    }
    /// <summary>
    /// After 5 seconds, iTween fades JControlledCar.HelpPop to alpha 0 over 1 second with a 0.2
    /// second delay and an ease-in-cubic curve.
    /// </summary>
    IEnumerator waitToRemoveHelp()
    {
        yield return new WaitForSeconds(5f);
        iTween.FadeTo(JControlledCar.HelpPop.gameObject, iTween.Hash("alpha", 0, "time", 1, "delay", .2, "easetype", "easeincubic"));
    }
    void Update()
    {

    }
    void FixedUpdate()
    {

      
        camviewvalue = 1;
        if (camviewvalue == 1)
        {
            Cam2();
            SmoothLookAt();
            GetComponent<Camera>().fieldOfView = 60;
           
        }
        else if (camviewvalue == 2)
        {
            Cam();
            camview1 = driverposition;
            transform.position = driverposition;
            GetComponent<Camera>().fieldOfView = 60;

        }
        else
        {
            Cam();
            SmoothLookAt();
            GetComponent<Camera>().fieldOfView = 60;
           
        }
       
        // The CamN call here runs after Cam2 in the same step, so its position and LookAt win;
        // smooth1 is set afterwards and so only takes effect on the next step.
        if (PlayerControl.campositions==2)
        {
            Cam2();
            smooth1 = 8;
        }
        else if (PlayerControl.campositions == 1)
        {
            Cam();
            smooth1 = 10;
        }
        else if (PlayerControl.campositions == 3)
        {
            Cam3();
            smooth1 = 10;
        }
        else if (PlayerControl.campositions == 4)
        {
            Cam4();
            smooth1 = 10;
        }
        else if (PlayerControl.campositions == 5)
        {
            Cam5();
            smooth1 = 10;

        }
        // Builds five candidates along the line from minCameraPos to maxCameraPos, at 0, 25, 50,
        // 75 and 100 percent of the way.
        Vector3 minCameraPos = Player1.position + relCameraPos; //Minimum possible camera position
        Vector3 maxCameraPos = Player1.position + Vector3.up * relCameraPosMag; //Maximum possible camera position

        //Make a list of possible camera positions (minimum, maximum & some in between)
        Vector3[] potentialCameraPositions = new Vector3[] { minCameraPos, Vector3.Lerp(minCameraPos, maxCameraPos, 0.25f),
                                                              Vector3.Lerp(minCameraPos, maxCameraPos, 0.5f), Vector3.Lerp(minCameraPos, maxCameraPos, 0.75f), maxCameraPos };

        //Loop through the list, and get the highest camera position that doesn't have the player obstructed
        for (int i = 0; i < potentialCameraPositions.Length; i++)
        {
            if (ViewingPosCheck(potentialCameraPositions[i]))
                break;
        }

       
    }
    bool ViewingPosCheck(Vector3 checkPos)
    {
        newPos = checkPos;

        return true;
    }
   
    //cam movement when turing
    void SmoothLookAt()
    {
        // Aims at a point 10 units along world +z from the player, not along the player's own
        // facing.
        Vector3 relPlayerPosition = new Vector3(Player1.position.x, Player1.position.y, Player1.position.z + 10);
        Vector3 lookDirection = relPlayerPosition - transform.position;
        Quaternion rot = Quaternion.LookRotation(lookDirection, Vector3.up);
        // Lerp with t = smooth1 * Time.deltaTime; with smooth1 8 and a 0.02 s step, t is 0.16, so
        // each step closes 16 percent of the gap to the target rotation.
        transform.rotation = Quaternion.Lerp(transform.rotation, rot, smooth1 * Time.deltaTime);
    }
    void Cam()
    {

        if (!Player1)
            return;
        var wantedRotationAngle = Player1.eulerAngles.y;
        var wantedHeight = Player1.position.y + height;

        var currentRotationAngle = transform.eulerAngles.y;
        var currentHeight = transform.position.y;

        // Eases the yaw toward a fixed world angle of 336 degrees, not toward the player's
        // heading; LerpAngle takes the short way round, across 0/360.
        currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, 336, rotationDamping * Time.deltaTime);

        // Height eases toward world y 25, whatever the player's own height is.
        currentHeight = Mathf.Lerp(currentHeight, 25, heightDamping * Time.deltaTime);


        var rotation = Quaternion.Euler(0, currentRotationAngle, 0);
        transform.position = Player1.position;
        // Steps back distance units along the eased yaw; at yaw 336 the camera ends up about 3.25
        // units along +x and 7.31 along -z from the player.
        transform.position -= rotation * Vector3.forward * distance;


        // Takes the new height 0.4 units below the eased value and moves the camera 1 unit along
        // +z. Because the next step reads this lowered y, each step starts 0.4 below the last
        // eased height.
        transform.position = new Vector3(transform.position.x, currentHeight - .4f, transform.position.z + 1f);

        transform.LookAt(Player1);
    }
    void Cam2()
    {

        if (!Player1)
            return;
        var wantedRotationAngle = Player1.eulerAngles.y - 100;
        var wantedHeight = Player1.position.y + 20;


        var currentRotationAngle = transform.eulerAngles.y;
        var currentHeight = transform.position.y;

        // A yaw of 180 puts the camera straight along +z from the player: 8 units from the step
        // back, plus the 1 unit added below, for 9 units in all.
        currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, 180, rotationDamping * Time.deltaTime);

        currentHeight = Mathf.Lerp(currentHeight, 30, heightDamping * Time.deltaTime);


        var rotation = Quaternion.Euler(0, currentRotationAngle, 0);
       
        transform.position = Player1.position;
        transform.position -= rotation * Vector3.forward * distance;


        transform.position = new Vector3(transform.position.x, currentHeight - .4f, transform.position.z + 1f);

        transform.LookAt(Player1);
    }
    void Cam3()
    {

        if (!Player1)
            return;
        var wantedRotationAngle = Player1.eulerAngles.y - 100;
        var wantedHeight = Player1.position.y + 20;


        var currentRotationAngle = transform.eulerAngles.y;
        var currentHeight = transform.position.y;

        currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, 180, rotationDamping * Time.deltaTime);

        // Same 180-degree placement as Cam2, but easing toward the lower world height of 10.
        currentHeight = Mathf.Lerp(currentHeight, 10, heightDamping * Time.deltaTime);


        var rotation = Quaternion.Euler(0, currentRotationAngle, 0);

        transform.position = Player1.position;
        transform.position -= rotation * Vector3.forward * distance;


        transform.position = new Vector3(transform.position.x, currentHeight - .4f, transform.position.z + 1f);

        transform.LookAt(Player1);
    }
    void Cam4()
    {

        if (!Player1)
            return;
        var wantedRotationAngle = Player1.eulerAngles.y - 100;
        var wantedHeight = Player1.position.y + 20;


        var currentRotationAngle = transform.eulerAngles.y;
        var currentHeight = transform.position.y;

        // Same 336-degree yaw as Cam, but easing toward world y 1, almost at ground level.
        currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, 336, rotationDamping * Time.deltaTime);

        currentHeight = Mathf.Lerp(currentHeight, 1, heightDamping * Time.deltaTime);


        var rotation = Quaternion.Euler(0, currentRotationAngle, 0);

        transform.position = Player1.position;
        transform.position -= rotation * Vector3.forward * distance;


        transform.position = new Vector3(transform.position.x, currentHeight - .4f, transform.position.z + 1f);

        transform.LookAt(Player1);
    }
    void Cam5()
    {

        if (!Player1)
            return;
        var wantedRotationAngle = Player1.eulerAngles.y;
        var wantedHeight = Player1.position.y + height;


        var currentRotationAngle = transform.eulerAngles.y;
        var currentHeight = transform.position.y;

        currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, 336, rotationDamping * Time.deltaTime);

        // Same yaw as Cam, but easing toward the highest target, world y 35.
        currentHeight = Mathf.Lerp(currentHeight, 35, heightDamping * Time.deltaTime);


        var rotation = Quaternion.Euler(0, currentRotationAngle, 0);
        transform.position = Player1.position;
        transform.position -= rotation * Vector3.forward * distance;


        transform.position = new Vector3(transform.position.x, currentHeight - .4f, transform.position.z + 1f);

        transform.LookAt(Player1);
    }
}
