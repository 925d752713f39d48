/*
 * Counts down from 180 seconds and shows the whole seconds left in a Text. When time runs out, it
 * loads scene 11 and restarts the count.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class timerintro : MonoBehaviour
{
    private float startingTime = 180f;
    private float currentTime;
    [SerializeField] public Text coundownText;

    private static timerintro _instance;
    public static timerintro Instance {
        get {
            if (_instance == null) {
                _instance = FindObjectOfType<timerintro>();
            }
            return _instance;
        }
    }
    void Start()
    {
        currentTime = startingTime;
        // Keeps this object alive across scene loads, so the countdown carries on.
        DontDestroyOnLoad(this);
        

    }

    // Update is called once per frame
    void Update()
    {
        // Subtracting the frame time keeps the count in real time; at 60 fps each frame removes
        // about 0.0167 s.
        currentTime -= 1 * Time.deltaTime;
        // The "0" format rounds to whole seconds, so 179.6 shows as 180.
        coundownText.text = currentTime.ToString("0");
        if (currentTime <= 0)
        {
            currentTime = 0;
            currentTime = startingTime;
            SceneManager.LoadScene(11);
        }
            
    }
    
}
