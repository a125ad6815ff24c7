/*
 * Displays text2 while the object named FPSController is within this trigger, using a flag set on
 * enter and cleared on exit that OnGUI checks before drawing.
 */
using UnityEngine;

public class ShowInfoTriage : MonoBehaviour 
{

	public string text2;
	private bool display;


	// Use this for initialization
	void Start () 
	{
		text2 = "MEDICAL TRIAGE INFOPOINT \n Injured victims or individuals in need of further \n medical assessment are examined carefully \n\n Patients with life threatening injuries are stabilized and \n transported to the nearest hospital as soon as possible \n \n ";
		
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	
	}

	
	
	void OnTriggerEnter(Collider iCollide)
	{
		if(iCollide.transform.name == "FPSController")
		{
		display = true;
			
		}
		
		
	}
	
	
	void OnTriggerExit(Collider uCollide)
	{
		if(uCollide.transform.name == "FPSController")
		{
		display = false;
		}

		
	}

	
	
	void OnGUI()
	{

		if (display) 
		{
			// The box covers the full width and all but the top 50 pixels of the screen.
			GUI.Box(new Rect(0, 50, Screen.width, Screen.height - 50), text2);

		}
		
	}

}
