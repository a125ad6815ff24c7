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
		// CRLF ends are turned into LF first, so both kinds of line end give the lines without their breaks.
		textlines = (textFile.text.Replace ("\r\n", "\n").Split ('\n'));
		}

	}

	
}
