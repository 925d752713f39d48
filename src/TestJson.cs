/*
 * MonoBehaviour holding one question, three answer strings and a correct-answer number as
 * Inspector fields.
 */
using UnityEngine;

[System.Serializable]
public class TestJson : MonoBehaviour {


    public string Quets = "?";
    public string Ans1 = "A1";
    public string Ans2 = "A2";
    public string Ans3 = "A3";
    public int CorrectAns;
	
	
}
