/*
 * Reads the typed riddle answer and loads scene 15 if it exactly matches one of four accepted
 * strings. Otherwise it logs the miss and takes a life. No score is added on success.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class FirstRiddleAnswer : MonoBehaviour {


    public InputField iField;
    public string answerText;
    public string correctanswer;

    public void Answer()
    {

        correctanswer = iField.text;

        // Matching is case- and space-sensitive, so for example "STAMP" counts as wrong.
        if(correctanswer == "stamp")
        {

            SceneManager.LoadScene(15);


        }else if (correctanswer == "Stamp")
        {

            SceneManager.LoadScene(15);

        }else if (correctanswer == "carimbo")
        {

            SceneManager.LoadScene(15);

        }else if (correctanswer == "briefmarke")
        {

            SceneManager.LoadScene(15);

        }
        else
        {
            Debug.Log("Incorrect");

            lifemanger.Instance.decrementLife();
        }
    }
}
