using UnityEngine;
using UnityEngine.SceneManagement;

public class riddletryagain : MonoBehaviour {


    // Use this for initialization
    void Start ()
    {
		
	}

    // Update is called once per frame
    void Update ()
    {
		
	}

    public void TryAgainRiddles ()
    {

        // Gives back 3 lives but keeps the score before reloading scene 7.
        lifemanger.Instance.ResetLives();
        SceneManager.LoadScene(7);
    }
}
