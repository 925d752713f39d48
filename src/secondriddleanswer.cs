/*
 * Checks a typed riddle answer against five accepted strings; a match loads scene 16 and adds 5
 * points, anything else calls lifemanger's decrementLife.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class secondriddleanswer : MonoBehaviour
{
        public InputField inField;   
        public string Texting;
        public string answers;
    public void secondAnswer() {
        Debug.Log(inField.text);
        answers = inField.text;
        // Each comparison is exact and case-sensitive, so "the Sky" or an answer with surrounding
        // spaces falls through to the else branch.
        if (answers == "the sky") {
            SceneManager.LoadScene(16);
            // LoadScene only takes effect later in the frame, so this score update still runs.
            Scoremanager.Instance.UpdateScpre();
        }
        else if (answers == "sky") {
            SceneManager.LoadScene(16);
            Scoremanager.Instance.UpdateScpre();
        }
         else if (answers == "The Sky") {
            SceneManager.LoadScene(16);
             Scoremanager.Instance.UpdateScpre();

         }
         else if (answers == "céu") {
           SceneManager.LoadScene(16);
             Scoremanager.Instance.UpdateScpre();


         }
         else if (answers == "Himmel")
             {
             SceneManager.LoadScene(16);
             Scoremanager.Instance.UpdateScpre();


         } 
         else
         {
               lifemanger.Instance.decrementLife();
         }
    }
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
