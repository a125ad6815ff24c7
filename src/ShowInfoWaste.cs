/*
 * Shows text6 while the object named FPSController is inside this object's trigger: enter sets the
 * flag, exit clears it, and OnGUI draws the box only when it is set.
 */
using UnityEngine;

public class ShowInfoWaste : MonoBehaviour 
{

    public string text6;
    private bool display;
    // Use this for initialization
    void Start()
    {
        text6 = "WASTE MANAGEMENT \n \nAll radioactive waste is collected and kept at an appropriate safe \n distance from the scene in order to be properly disposed off \n \n";

    }

    // Update is called once per frame
    void Update()
    {


    }


    void OnTriggerEnter(Collider iCollide)
    {
        if (iCollide.transform.name == "FPSController")
        {
            display = true;
        }
    }


    void OnTriggerExit(Collider uCollide)
    {
        if (uCollide.transform.name == "FPSController")
        {
            display = false;
        }
    }



    void OnGUI()
    {

        if (display)
        {
            // The height is the screen height minus 50, so the box ends at the bottom edge of the
            // screen.
            GUI.Box(new Rect(0, 50, Screen.width, Screen.height - 50), text6);
        }
    }

}
