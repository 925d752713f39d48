using UnityEngine;
using UnityEngine.SceneManagement;

public class StartGame : MonoBehaviour {


    // Use this for initialization
    void Start ()
    {
		
	}

    // Update is called once per frame
    void Update ()
    {
		
	}

    /// <summary>
    /// Loads scene 19, the scene AnswerisCorrect also loads.
    /// </summary>
    public void StartMusicEasy ()
    {

        SceneManager.LoadScene(19);
    }
}
