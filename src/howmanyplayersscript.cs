using UnityEngine;
using UnityEngine.SceneManagement;

public class howmanyplayersscript : MonoBehaviour {


    // Use this for initialization
    void Start ()
    {
		
	}

    // Update is called once per frame
    void Update ()
    {
		
	}

    /// <summary>
    /// Loads scene 3, which is also the target of Goback.
    /// </summary>
    public void Gotopickplayers ()
    {


        SceneManager.LoadScene(3);
    }
}
