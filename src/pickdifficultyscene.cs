using UnityEngine;
using UnityEngine.SceneManagement;

public class pickdifficultyscene : MonoBehaviour {


    // Use this for initialization
    void Start ()
    {
		
	}

    // Update is called once per frame
    void Update ()
    {
		
	}

    /// <summary>
    /// Opens the difficulty choice by loading build index 5.
    /// </summary>
    public void GotoDifficultylevel ()
    {

        SceneManager.LoadScene(5);
    }
}
