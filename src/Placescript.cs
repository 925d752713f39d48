/*
 * Runs a multiple-choice quiz from the Pquiz array set in the Inspector. GoTOQuestion fills the
 * progress label, the question and three button captions from the entry at counters, then advances
 * counters. Each answer button calls CorrectAns with its number, which scores or costs a life and
 * then moves on. After three answered questions, the next call loads scene 20.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Placescript : MonoBehaviour {

    [System.Serializable]
    public struct PlaceQuiz
    {

        public string Ques;
        public string Ans1;
        public string Ans2;
        public string Ans3;
        public int CorrectAns;


    }

    public PlaceQuiz[] Pquiz;

    public Text Progs;
    public Text Ques1;
    public Button Ans1;
    public Button Ans2;
    public Button Ans3;

    TestJson testJson;
    private int counters;

    private void Awake()
    {
        
    }

    private void Start()
    {
        Debug.Log(Pquiz[counters].Ques);
        GoTOQuestion();
    }

    private void Update()
    {
        
    }

    /// <summary>
    /// Reads counters - 1 because GoTOQuestion has already advanced past the question on screen.
    /// For example, while the first question shows, counters is 1 and Pquiz[0] is checked. button
    /// must use the same numbering as the CorrectAns values in the data.
    /// </summary>
    public void CorrectAns (int button)
    {

        if(Pquiz[counters - 1].CorrectAns == button)
        {

            Scoremanager.Instance.UpdateScpre();
            Debug.Log("correct");
        }
        else
        {
            Debug.Log("Wrong");
            lifemanger.Instance.decrementLife();
        }

        GoTOQuestion();
    }


    private void GoTOQuestion ()
    {

        if (counters == 3)
        {

            SceneManager.LoadScene(20);
        }
        else
        {
            // Prints counters + 1, so the first question reads "1 / 4".
            Progs.text = "Historical Places " + (counters + 1) + " / 4";
            // Pquiz needs at least three entries (indices 0 to 2) for the questions shown before
            // the scene change.
            Ques1.text = Pquiz[counters].Ques;

            Ans1.GetComponentInChildren<Text>().text = Pquiz[counters].Ans1;
            Ans2.GetComponentInChildren<Text>().text = Pquiz[counters].Ans2;
            Ans3.GetComponentInChildren<Text>().text = Pquiz[counters].Ans3;

            counters += 1;

        }
        
        
        

    }
}
