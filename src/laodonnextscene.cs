using UnityEngine;
using UnityEngine.SceneManagement;

public class laodonnextscene : MonoBehaviour {


    // Use this for initialization
    void Start ()
    {
		
	}

    // Update is called once per frame
    void Update ()
    {
		
	}

    /// <summary>
    /// Keeps this whole GameObject, with its children, alive across scene loads.
    /// </summary>
    void Awake ()
    {

        DontDestroyOnLoad(gameObject);
    }

    
}
