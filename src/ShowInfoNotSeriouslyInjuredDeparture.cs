/*
 * Shows text5 in a box while the object named FPSController is inside this trigger; enter sets and
 * exit clears the flag that OnGUI reads.
 */
using UnityEngine;

public class ShowInfoNotSeriouslyInjuredDeparture : MonoBehaviour {

	public string text5;
	private bool display;
	// Use this for initialization
	void Start () {
		text5 = "DEPARTURE FROM THE SCENE \n Uncontaminated, uninjured individuals are free to leave \nthe scene of the incident after registration \n \n";

	}
	
	// Update is called once per frame
	void Update () {
	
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
		// An exit by any other collider leaves the flag as it is.
		if(uCollide.transform.name == "FPSController")
		{
			display = false;
		}
		
		
	}
	
	
	
	void OnGUI()
	{
		
		if (display) 
		{
			GUI.Box(new Rect(0, 50, Screen.width, Screen.height - 50), text5);
		}
		
	}
}
