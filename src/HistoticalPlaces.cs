using UnityEngine;
using UnityEngine.SceneManagement;


public class HistoticalPlaces : MonoBehaviour {



    /// <summary>
    /// Loads scene 21 by build index; moving scenes in the build order changes the target.
    /// </summary>
    public void LoadHistotoricalPlaces()
    {

        SceneManager.LoadScene(21);
    }

        // Use this for initialization
        void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
