using UnityEngine;
using UnityEngine.SceneManagement;

public class endgame1 : MonoBehaviour {


    /// <summary>
    /// Ends the game by loading scene 26 by build index.
    /// </summary>
    public void EndOfGame()
    {

        SceneManager.LoadScene(26);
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
