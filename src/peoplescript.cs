/*
 * Runs a historical-people quiz from the quizzes array set in the Inspector. Question fills the
 * progress label, the question and three button captions from the entry at count, then advances
 * count. Correct, wired to the answer buttons, only logs whether the choice matches. It changes
 * neither score nor lives before showing the next question, and once count reaches 3 it loads
 * scene 20.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class peoplescript : MonoBehaviour {

    [System.Serializable]
    public struct PeopleQuiz
    {
        public string Quest;
        public string Answ1;
        public string Answ2;
        public string Answ3;
        public int CorrectAnsw;
    }

    public PeopleQuiz[] quizzes;


    public Text Progs2;
    public Text Quest1;

    public Button Answ1;
    public Button Answ2;
    public Button Answ3;

    TestJson testJson;
    private int count;




    private void Awake()
    {
        
    }

    private void Start()
    {
        Debug.Log(quizzes[count].Quest);
        Question();
    }

    private void Update()
    {
        
    }

    public void Correct (int btn)
    {

        // Uses count - 1 because Question has already stepped past the entry on screen. For
        // example, on the third question count is 3, so quizzes[2] is checked.
        if(quizzes[count - 1].CorrectAnsw == btn)
        {

            Debug.Log("correct");
        }
        else
        {

            Debug.Log("Wrong");
        }

        Question();
    }

    private void Question ()
    {

        if(count == 3)
        {

            SceneManager.LoadScene(20);
        }
        else
        {
            // quizzes needs at least three entries, and the label starts at "Historical People 1 /
            // 4".
            Progs2.text = "Historical People " + (count + 1) + " / 4";
            Quest1.text = quizzes[count].Quest;

            Answ1.GetComponentInChildren<Text>().text = quizzes[count].Answ1;
            Answ2.GetComponentInChildren<Text>().text = quizzes[count].Answ2;
            Answ3.GetComponentInChildren<Text>().text = quizzes[count].Answ3;

            count += 1;
        }
        

    }
}
