using UnityEngine;
using UnityEngine.UI;

public class LifeUIscript : MonoBehaviour {


    // Use this for initialization
    void Start ()
    {
        // Points the persistent lifemanger at this scene's label, then refreshes the shown value.
        lifemanger.Instance.LifeUi = GetComponent<Text>();
        lifemanger.Instance.UpdateLives();
    }

    // Update is called once per frame
    void Update ()
    {
		
	}
}
