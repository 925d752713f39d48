/*
 * Makes a clicked letter object add its Text content to the shared word in GMScript and record it
 * in both static letter lists.
 */
using UnityEngine;
using UnityEngine.UI;

public class controls : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// OnMouseDown needs a collider on this object. letternumbering is raised before the write, so
    /// the first letter goes to index 1.
    /// </summary>
    void OnMouseDown()
    {
        GMScript.CurrentWord += GetComponent<Text>().text;
        GMScript.letternumbering += 1;
        GMScript.selectedLetter[GMScript.letternumbering] = GetComponent<Text>().text;
        GMScript.selectedLetter5[GMScript.letternumbering] = GetComponent<Text>().text;

        Debug.Log(GMScript.CurrentWord);

    }
}
