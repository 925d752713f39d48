using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class openlevel3 : MonoBehaviour {



    /// <summary>
    /// Starts level 3 by loading build index 23.
    /// </summary>
    public void StarteLevel3 ()
    {

        SceneManager.LoadScene(23);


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
