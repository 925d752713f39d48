using UnityEngine;
using UnityEngine.UI;

public class lostlivetext : MonoBehaviour {

   


    // Use this for initialization
    void Start ()
    {
        // Points the persistent lifemanger at this scene's lost-life label.
        lifemanger.Instance.LostLifeText = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update ()
    {
		
	}
}
