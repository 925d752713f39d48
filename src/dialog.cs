/*
 * Types a sequence of sentences into a TextMeshPro label one character at a time, pausing
 * typyingSpeed seconds between characters. Update shows the continue button once the label equals
 * the current sentence. NextSentence clears the label and starts typing the next sentence.
 */
using UnityEngine;
using TMPro;
using System.Collections;


public class dialog : MonoBehaviour {


    public TextMeshProUGUI textDisplay;
    public string[] sentences;
    private int index;
    public float typyingSpeed;

    public GameObject continuebutton;


    void Start ()
    {

        StartCoroutine(Type());

    }

    IEnumerator Type ()
    {

        foreach (char letter in sentences[index].ToCharArray())
        {

            textDisplay.text += letter;
            yield return new WaitForSeconds(typyingSpeed);


        }
    }


    void Update()
    {

        if (textDisplay.text == sentences[index])
        {

            continuebutton.SetActive(true);

        }

    }

   

    public void NextSentence ()
    {

        continuebutton.SetActive(false);

        // On the last sentence, the call only hides the button and leaves the finished text
        // showing.
        if (index < sentences.Length - 1)
        {


            index++;

            textDisplay.text = "";

            StartCoroutine(Type());

            continuebutton.SetActive(false);
        }

       

    }
}
