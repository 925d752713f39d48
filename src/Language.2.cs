using UnityEngine;
using UnityEngine.SceneManagement;

public class Language : MonoBehaviour {


    /// <summary>
    /// Loads scene 0, the same index STARTagain returns to.
    /// </summary>
    public void Loadlanguages ()
    {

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
