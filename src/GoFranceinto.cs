using UnityEngine;
using UnityEngine.SceneManagement;

public class GoFranceinto : MonoBehaviour {





    /// <summary>
    /// Loads scene 18, the same scene StartQuizme opens.
    /// </summary>
    public void OpenNextscene ()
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
