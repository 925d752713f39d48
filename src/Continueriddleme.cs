using UnityEngine;
using UnityEngine.SceneManagement;

public class Continueriddleme : MonoBehaviour {


    // Use this for initialization
    void Start ()
    {
		
	}

    // Update is called once per frame
    void Update ()
    {
		
	}


    /// <summary>
    /// Loads scene 14 by build index; reordering the build scenes changes the target.
    /// </summary>
    public void ContinueRiddleGameEasy ()
    {

        SceneManager.LoadScene(14);

    }
}
