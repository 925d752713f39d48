using UnityEngine;
using UnityEngine.SceneManagement;

public class gototeamneamescript : MonoBehaviour {


    // Use this for initialization
    void Start ()
    {
		
	}

    // Update is called once per frame
    void Update ()
    {
		
	}


    /// <summary>
    /// Loads scene 4 by build index, the same scene GoBackToEnterName loads.
    /// </summary>
    public void Gotoenterteamname ()
    {

        SceneManager.LoadScene(4);
    }
}
