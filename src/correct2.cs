using UnityEngine;
using UnityEngine.SceneManagement;

public class correct2 : MonoBehaviour {


    /// <summary>
    /// Loads scene 20, the scene the three quizzes end on.
    /// </summary>
    public void SecondqizCorrect()
    {

        SceneManager.LoadScene(20);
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
