/*
 * Shows a text panel as play begins and hides it once the left mouse button is held in any frame;
 * Update clears the flag that OnGUI reads, and nothing sets it again.
 */
using UnityEngine;

public class Credits : MonoBehaviour 
{

	public string textCredits;
	private bool display = true;

	// Use this for initialization
	void Start () 
	{
		textCredits = "NUCLEAR/RADIOLOGICAL RECEPTION CENTRE \n Created for non profit educational use. Credits may be found on the \n freely available published model at: \n https://3dwarehouse.sketchup.com/model/cc86820e-155c-4c05-bef1-6f74661c006f/ \n Nuclear-Emergency-Reception-Centre \n \n Please send any comments or inquiries to: contact@mail.example \n \n Approach info points marked with a spinning (i) symbol for more information \n \n CLICK TO CONTINUE \n ";
	}
	
	// Update is called once per frame
	void Update () 
	{



		// to click
		if( Input.GetMouseButton(0) )
		{
		display = false;
		}

	}






	void OnGUI()
	{
		if (display) {
			// With a 1080-pixel-high screen the box runs from y 50 down to 1080.
			GUI.Box (new Rect (0, 50, Screen.width, Screen.height - 50), textCredits);
		}

	}
}
