using UnityEngine;
using UnityEngine.SceneManagement;

public class playagain : MonoBehaviour {


    /// <summary>
    /// Sets lives back to 3 and resets score before returning to scene 0.
    /// </summary>
    public void STARTagain()
    {

        lifemanger.Instance.ResetLives();
        Scoremanager.Instance.ResetScore();


        SceneManager.LoadScene(0);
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
