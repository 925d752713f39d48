using UnityEngine;
using UnityEngine.SceneManagement;

public class QuitGame : MonoBehaviour {


    // Use this for initialization
    void Start ()
    {
		
	}

    // Update is called once per frame
    void Update ()
    {
		
	}

    public void ExitThisGame ()
    {


        Debug.LogError("Exit Game");

        // Application.Quit has no effect in the editor; the log shows the click happened.
        Application.Quit();
    }


}
