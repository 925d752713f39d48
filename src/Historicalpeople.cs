using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Historicalpeople : MonoBehaviour {

    

    


    /// <summary>
    /// Loads scene 22 by build index; the build order must keep it at that index.
    /// </summary>
    public void LoadGamePeople ()
    {

        SceneManager.LoadScene(22);
    }




    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
