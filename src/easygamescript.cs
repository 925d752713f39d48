using UnityEngine;
using UnityEngine.SceneManagement;

public class easygamescript : MonoBehaviour {


    // Use this for initialization
    void Start ()
    {
		
	}

    // Update is called once per frame
    void Update ()
    {
		
	}

    /// <summary>
    /// Opens the easy game by loading build index 6.
    /// </summary>
    public void GoToEasyGame ()
    {
        SceneManager.LoadScene(6);
    }
}
