using UnityEngine;
using UnityEngine.SceneManagement;

public class Riddle1introscript : MonoBehaviour {


    // Use this for initialization
    void Start ()
    {
		
	}

    // Update is called once per frame
    void Update ()
    {
		
	}


    public void LoadRiddle1intro ()
    {

        SceneManager.LoadScene(7);

        // LoadScene takes effect at the end of the frame, so these resets still run.
        lifemanger.Instance.ResetLives();
        Scoremanager.Instance.ResetScore();
    }
}
