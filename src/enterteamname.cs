using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class enterteamname : MonoBehaviour {
    public string theName;
    public GameObject inputField;
    public GameObject textDisplay;

    public void StoreName ()
    {
        // inputField must carry a Text component; its current text becomes theName.
        theName = inputField.GetComponent<Text>().text;
        // Shows the team name inside the welcome line.
        textDisplay.GetComponent<Text>().text = "Welcome  " + theName + "  To The World Escape Room";
    }

    // Use this for initialization
    void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
		
	}
}
