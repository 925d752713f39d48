using UnityEngine;
using UnityEngine.SceneManagement;

public class backenternamescript : MonoBehaviour {


    // Use this for initialization
    void Start ()
    {
		
	}

    // Update is called once per frame
    void Update ()
    {
		
	}

    /// <summary>
    /// Loads scene 4 by build index, the same scene Gotoenterteamname opens.
    /// </summary>
    public void GoBackToEnterName ()
    {

        SceneManager.LoadScene(4);
    }
}
