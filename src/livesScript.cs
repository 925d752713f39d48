using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class livesScript : MonoBehaviour {

    // Use this for initialization

    public int startingLives;
    private int lifeCounter;
    private Text theText;
    public GameObject gameoverscreen;






    /// <summary>
    /// Caches the Text and sets lifeCounter from startingLives, which is set in the inspector.
    /// </summary>
    void Start ()
    {
        theText = GetComponent<Text>();
        lifeCounter = startingLives;
    }

    // Update is called once per frame
    void Update ()
    {
	}


}
