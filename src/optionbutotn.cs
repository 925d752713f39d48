using UnityEngine;
using UnityEngine.UI;


public class optionbutotn : MonoBehaviour {


    public GameObject Pausemenu;
    public GameObject OptionButton;

    public void Pause ()
    {

        // Stops scaled time; Update still runs and unscaled time keeps going.
        Time.timeScale = 0f;
    }

    public void Resume ()
    {
        // Brings back normal speed.
        Time.timeScale = 1f;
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
