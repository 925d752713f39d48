using UnityEngine;
using UnityEngine.SceneManagement;

public class BackTeamname : MonoBehaviour {


    // Use this for initialization
    void Start ()
    {
		
	}

    // Update is called once per frame
    void Update ()
    {
		
	}

    /// <summary>
    /// Goes back to scene 3, which Gotopickplayers also loads.
    /// </summary>
    public void Goback()
    {

        SceneManager.LoadScene(3);

    }
}
