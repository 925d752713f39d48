using UnityEngine;
using UnityEngine.UI;


public class GameTimer : MonoBehaviour {


    // Start is called before the first frame update
    void Start()
    {
        // Gives timerintro this object's Text so its countdown text is written here.
        timerintro.Instance.coundownText = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
