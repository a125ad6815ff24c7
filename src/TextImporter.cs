using UnityEngine;

public class TextImporter : MonoBehaviour {

	public TextAsset textFile;
	public string[] textlines;


	// Use this for initialization
	void Start () 
	{

		// With no TextAsset assigned, textlines keeps its Inspector value.
		if (textFile != null) 
		{
		// Splits on LF only, so CRLF files leave a trailing carriage return on each line.
		textlines = (textFile.text.Split ('\n'));
		}

	}

	
}
