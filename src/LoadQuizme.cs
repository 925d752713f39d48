using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadQuizme : MonoBehaviour {


    /// <summary>
    /// Loads scene 18, the same scene OpenNextscene opens.
    /// </summary>
    public void StartQuizme()
    {

        SceneManager.LoadScene(18);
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
