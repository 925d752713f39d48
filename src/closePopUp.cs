using UnityEngine;
using UnityEngine.SceneManagement;

public class closePopUp : MonoBehaviour {


    // Use this for initialization
    void Start ()
    {
		
	}

    // Update is called once per frame
    void Update ()
    {
		
	}

    /// <summary>
    /// Closing the popup loads scene 14, as ContinueRiddleGameEasy does.
    /// </summary>
    public void ClosePopUp ()
    {

        SceneManager.LoadScene(14);
    }
}
