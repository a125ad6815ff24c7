using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows this object's info string in the linked Text whenever a collider tagged InfoPoint enters
/// its trigger.
/// </summary>
public class ColliderUIToggler : MonoBehaviour 
{



    public Text InfoText;

    public string info; 
    void OnTriggerEnter(Collider other) {
        // Checks to see if it's an InfoPoint 
        if (other.gameObject.CompareTag ("InfoPoint")) {
            InfoText.text = info;
        }
    }
}
