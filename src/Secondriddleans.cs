/*
 * Loads one of two scenes depending on whether the typed answer matches.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class Secondriddleans : MonoBehaviour
{
    public InputField Field;
    public string AText;

    public string CorrectAnswer;

    public void RiddleAnswer() {
        CorrectAnswer = Field.text;
        // The match is exact and case-sensitive, so "The sky" loads scene 16.
        if (CorrectAnswer == "the sky") {
            SceneManager.LoadScene(15);
        }
        else {
            SceneManager.LoadScene(16);
        }
    }
}
