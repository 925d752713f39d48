/*
 * Runs a music quiz from the quiz array set in the Inspector. NextQuestion fills the progress
 * label, the question and three button captions from the entry at counter, then advances counter.
 * CheckAnswer, wired to the answer buttons, scores or takes a life and moves on. Once counter
 * reaches 3, the next call loads scene 20.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class main : MonoBehaviour {

    [System.Serializable]
    public struct Quiz
    {
        public string Question;
        public String Answer1;
        public String Answer2;
        public String Answer3;
        public int CorrectAnswer;
    }

    public Quiz[] quiz;


    public Text Progress;
    public Text Question1;

    public Button Answer1;
    public Button Answer2;
    public Button Answer3;

    TestJson testJson;
    private int counter;

    private void Awake()
    {
        
    }

    private void Start()
    {
        Debug.Log(quiz[counter].Question);
        NextQuestion();
    }

    private void Update()
    {
        
    }



    public void ScoreUp ()
    {
        
    }



    public void CheckAnswer (int bttn)
    {

        // Uses counter - 1 because NextQuestion has already advanced past the question shown. For
        // example, with the second question on screen counter is 2, so quiz[1] is checked against
        // bttn.
        if (quiz[counter - 1].CorrectAnswer == bttn)
        {

            Scoremanager.Instance.UpdateScpre();
           
        }
        else
        {

            lifemanger.Instance.decrementLife();

        }
        
        
        NextQuestion();

    }

    private void NextQuestion()
    {

        // Three questions are shown (indices 0 to 2), and the call after the third answer changes
        // scene.
        if(counter == 3)
        {

            SceneManager.LoadScene(20);

        }
        else
        {
            // Displays counter + 1, so the first question reads "Music 1 / 4".
            Progress.text = "Music " + (counter +1 ) + " / 4";
            Question1.text = quiz[counter].Question;

            Answer1.GetComponentInChildren<Text>().text = quiz[counter].Answer1;
            Answer2.GetComponentInChildren<Text>().text = quiz[counter].Answer2;
            Answer3.GetComponentInChildren<Text>().text = quiz[counter].Answer3;

            counter += 1;
        }
        

        

    }


}
