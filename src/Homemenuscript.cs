using UnityEngine;
using UnityEngine.SceneManagement;

public class Homemenuscript : MonoBehaviour {


    // Use this for initialization
    void Start ()
    {
		
	}

    // Update is called once per frame
    void Update ()
    {
		
	}

    /// <summary>
    /// Loads scene 1 by build index, while StartUpManager loads HomeMenu by name.
    /// </summary>
    public void GoToMainMenu ()
    {

        SceneManager.LoadScene(1);
    }

   
}
