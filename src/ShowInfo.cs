/*
 * Shows a text panel only while the object named FPSController is inside this trigger; the enter
 * and exit handlers set and clear the flag that OnGUI reads.
 */
using UnityEngine;

public class ShowInfo : MonoBehaviour 
{

	public string text1;
	/// <summary>
	/// Starts hidden, so nothing shows until the first matching enter.
	/// </summary>
	private bool display = false;


	// Use this for initialization
	void Start () 
	{
		// Start replaces any value given to the public field in the Inspector.
		text1 = "MEDICAL TRIAGE RECEPTION POINT \n Medical triage takes precedence in the field during an emergency situation \n \n Injured individuals who cannot move are recovered from the possibly contaminated \n scene by specially trained responders \n \n Individuals who can walk are greeted at the field triage receprion point \n Their situation is quickly assessed to decide the next step of their management";
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	
	}

	
	void OnTriggerEnter(Collider iCollide)
	{
		// Matching is by object name, so any other collider, or a renamed player, leaves the panel
		// as it is.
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
			GUI.Box(new Rect(0, 50, Screen.width, Screen.height - 50), text1);
		}
		
	}
}
