using UnityEngine;
using UnityEngine.UI;

public class InfoText : MonoBehaviour 
{
	public Text myText;




	void OnTriggerEnter(Collider other) 
	{
	
		// Only reacts to colliders tagged Player; myText is never written here.
		if (other.CompareTag ("Player")) 
		{
	
			Debug.Log("Hello");


		}
	}

	// Update is called once per frame
	void Update () 
	{
	
	}
}
