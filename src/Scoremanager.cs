/*
 * Keeps a running score and shows it as "Score:" followed by the number in a Text on the same
 * GameObject, reached elsewhere through Instance.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Scoremanager : MonoBehaviour {
    /// <summary>
    /// Static, so the total is shared and outlives scene loads; from 0, two UpdateScpre calls give
    /// 10.
    /// </summary>
    public static int score;
    public Text ScoreText;
    Scoremanager _Scoremanager;
    private static Scoremanager _instance;
    public static Scoremanager Instance
    {
        get {
            if (_instance == null) {
                _instance = FindObjectOfType<Scoremanager>();

            }
            return _instance;
        }
    }
    void Awake() {
        ScoreText = GetComponent<Text>();
    }  
    void Start()
    {
        ScoreText.text = "Score:" + score;

    }

      
    void Update()
    {
        
    }


    public void UpdateScpre() {
        score = score + 5;
        ScoreText.text = "Score:" + score;

    }

    public void ResetScore() {
        score = 0;
    }
}
