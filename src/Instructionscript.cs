using UnityEngine;
using UnityEngine.SceneManagement;

public class Instructionscript : MonoBehaviour {


    // Use this for initialization
    void Start ()
    {
		
	}

    // Update is called once per frame
    void Update ()
    {
		
	}

    /// <summary>
    /// Shows the instructions by loading build index 2.
    /// </summary>
    public void Instructions ()
    {

        SceneManager.LoadScene(2);
    }

    
}
