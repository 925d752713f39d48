using UnityEngine;
using UnityEngine.UI;

public class LocalizedText : MonoBehaviour {

    public string key;

    // Use this for initialization
    void Start ()
    {
        // Looks up key once at Start; the text does not refresh after that.
        GetComponent<Text>().text = LocalizationManager.instance.GetLocalizedValue(key);

    }
	
	// Update is called once per frame
	void Update () {
		
	}
}
