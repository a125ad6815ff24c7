/*
 * Displays text3 only while the object named FPSController is inside this trigger; the trigger
 * handlers toggle the flag and OnGUI draws from it.
 */
using UnityEngine;

public class ShowInfoTriage2 : MonoBehaviour {

	public string text3;
	private bool display;
	
	
	// Use this for initialization
	void Start () 
	{
		// Overwrites any Inspector value.
		text3 = "STABILIZATION AND DECONTAMINATION \n After making sure that patients' lives are not at risk, they are sent for \n immediate contamination survey and decontamination if possible/applicable \n \nAfter stabilization and decontamination (if applicable), injured patients are \ntransported to the hospital for proper care";
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
		
	}
	
	
	
	void OnTriggerEnter(Collider iCollide)
	{
		// Names are compared exactly, so a renamed player object never opens the panel.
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
			GUI.Box(new Rect(0, 50, Screen.width, Screen.height - 50), text3);
			
		}
		
	}
}
