/*
 * Checks the typed answer against two capitalisations of one country name. A match loads scene 10
 * and adds to the score, and any other text takes a life.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class answerbutton : MonoBehaviour {


    public InputField inputField;
    public string myText;
    public string optionAnswer;
    public string yText;
    

    public string Answer;


    public void CorrectAnswer ()
    {
        Debug.Log(inputField.text);
        Answer = inputField.text;

        // The match is exact, so trailing spaces or other casing count as wrong.
        if(Answer == "Italy")
        {

            SceneManager.LoadScene(10);
            Scoremanager.Instance.UpdateScpre();
        } else if (Answer == "italy")
        {
            SceneManager.LoadScene(10);
            Scoremanager.Instance.UpdateScpre();
        }
        else
        {

            lifemanger.Instance.decrementLife();
        }
    }

   
}
