/*
 * MonoBehaviour holding one question, three answer labels and the correct answer number, with
 * placeholder defaults.
 */
using UnityEngine;

[System.Serializable]
public class Quiz : MonoBehaviour  {


    public string Question = "?";
    public string Answer1 = "A1";
    public string Answer2 = "A2";
    public string Answer3 = "A3";
    public int CorrectAnswer = 0;
}
