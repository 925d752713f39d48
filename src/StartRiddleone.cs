using UnityEngine;
using UnityEngine.SceneManagement;

public class StartRiddleone : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void StartRiddleGame() {
        // Build index 8, so reordering scenes in Build Settings changes the target.
        SceneManager.LoadScene(8);
    } 
}
