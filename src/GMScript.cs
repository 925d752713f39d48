/*
 * Runs a spell-the-word puzzle. Clicked letter objects append to the static CurrentWord, and each
 * frame this script displays that word. Once a length of 7 has been measured, it compares the word
 * with Beachword. A match copies the recorded letters into seven letter texts, loads scene 25 and
 * adds to the score, and a mismatch costs a life.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GMScript : MonoBehaviour {






    /// <summary>
    /// Static and shared with controls, which appends each clicked letter. Neither class ever
    /// resets it.
    /// </summary>
    public static string CurrentWord;


    public string AceWord = "GERMANY";

    public string Beachword = "GERMANY";

 


    public Transform spelledword;

    public Transform letterG;
    public Transform letterE;
    public Transform letterR;
    public Transform letterM;
    public Transform letterA;
    public Transform letterN;
    public Transform letterY;

    public KeyCode letter;
    public int wordlength;

    /// <summary>
    /// Each list holds 11 slots. Because controls raises letternumbering before writing, letters
    /// land from index 1 upward and slot 0 stays empty.
    /// </summary>
    public static List<string> selectedLetter = new List<string>(){"","","","","","","","","","",""};
    public static List<string> selectedLetter5 = new List<string>(){"","","","","","","","","","",""};
    public static int letternumbering = 0;

    




    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

        //Set text equals to the current word
        spelledword.GetComponent<Text>().text = CurrentWord;

        // wordlength changes only on the frame the configured key goes down, so clicking letters
        // alone never triggers the check below.
        if (Input.GetKeyDown(letter))
        {
            wordlength = CurrentWord.Length;
        }

        //Check to see if the answer is correct 
        if (wordlength == 7)
        {
            
            // Example: clicking G, E, R, M, A, N, Y builds "GERMANY", length 7, which equals
            // Beachword, so selectedLetter5[1] to [7] fill the seven letter texts.
            if (CurrentWord == Beachword)
            {
                Debug.Log("Correct");

                letterG.GetComponent<Text>().text = selectedLetter5[1];
                letterE.GetComponent<Text>().text = selectedLetter5[2];
                letterR.GetComponent<Text>().text = selectedLetter5[3];
                letterM.GetComponent<Text>().text = selectedLetter5[4];
                letterA.GetComponent<Text>().text = selectedLetter5[5];
                letterN.GetComponent<Text>().text = selectedLetter5[6];
                letterY.GetComponent<Text>().text = selectedLetter5[7];

                SceneManager.LoadScene(25);
                Scoremanager.Instance.UpdateScpre();

                
                  
            }           
            else
            {

               Debug.Log("incorrect");





                lifemanger.Instance.decrementLife();
                // One life per key press: the word is checked again only when the key is pressed.
                wordlength = 0;
            }
        }
 
    }
}
