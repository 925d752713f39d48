/*
 * Holds the player's lives in one object, found lazily through Instance and kept across scene
 * loads. Start reads the starting count from the LifeUi text, which other scripts assign.
 * decrementLife lowers the count and refreshes both texts. At zero, it loads scene 13 and calls
 * the score manager.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class lifemanger : MonoBehaviour
{

    public int lives;
    public Text LifeUi;
    private lifemanger _lifemanger;
    public Text LostLifeText;


    private static lifemanger _instance;

    public static lifemanger Instance
    {
        get
        {

            if (_instance == null)
            {
                _instance = FindObjectOfType<lifemanger>();
            }

            return _instance;
        }
    }

    public void decrementLife ()
    {


        lives--;

        LostLifeText.text = "";

        LostLifeText.text = "You lost a life!";
        LifeUi.text = lives.ToString();

        if (lives == 0)
        {
            
            SceneManager.LoadScene(13);
            Scoremanager.Instance.UpdateScpre();

        }
    }


    // Use this for initialization
    void Start()
    {
        _lifemanger = FindObjectOfType<lifemanger>();
        // LifeUi must already be assigned and hold a plain whole number such as "3" for int.Parse
        // to succeed.
        lives = int.Parse(LifeUi.text);
        DontDestroyOnLoad(this);

    }

    public void UpdateLives ()
    {

        LifeUi.text = lives.ToString();
    }

    public void ResetLives ()
    {

        lives = 3;
    }
}
