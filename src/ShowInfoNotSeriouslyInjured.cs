/*
 * Shows the text4 panel while the object named FPSController stays inside this trigger; a flag is
 * set on enter and cleared on exit, and OnGUI checks it on every GUI pass.
 */
using UnityEngine;

public class ShowInfoNotSeriouslyInjured : MonoBehaviour {

	public string text4;
	/// <summary>
	/// Left at the default false, so the panel starts hidden.
	/// </summary>
	private bool display;

	// Use this for initialization
	void Start () 
	{
		// Start replaces any Inspector value of the public field.
		text4 = "MANAGEMENT OF NOT SERIOUSLY INJURED INDIVIDUALS \n \nNot seriously injured or uninjured individuals are sent directly for \nstabilization followed by on site contamination survey \n \nContaminated victims undergo on site decontamination (if possible) and are \nsent to the hospital for proper care if they are injured\nIf they are not injured, they are free to leave the scene after  \ndecontamination and registration \n \nUncontaminated patients are transported to the hospital for proper \ncare if necessary \n ";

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
			GUI.Box(new Rect(0, 50, Screen.width, Screen.height - 50), text4);
		}
		
	}

}
