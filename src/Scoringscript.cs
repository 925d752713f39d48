using UnityEngine;
using UnityEngine.UI;

public class Scoringscript : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Rebinds the shared label to this scene's Text before adding points.
        Scoremanager.Instance.ScoreText = GetComponent<Text>();
        Scoremanager.Instance.UpdateScpre();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
