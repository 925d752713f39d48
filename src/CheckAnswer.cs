/*
 * Checks the text typed into an input field against one answer in two capitalisations. A match
 * loads scene 24 and adds to the shared score, and anything else costs a life through the life
 * manager.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class CheckAnswer : MonoBehaviour {

    public InputField TField;
    public string Textfields;

    public string answers;

    public void Game3Answer()
    {

        Debug.Log(TField.text);
        answers = TField.text;

        // The comparison is exact, so other casing or surrounding spaces fall through to the
        // life-losing branch.
        if (answers == "Taj Mahal")
        {

            SceneManager.LoadScene(24);
            Scoremanager.Instance.UpdateScpre();

        }
        else if (answers == "taj mahal")
        {

            SceneManager.LoadScene(24);
            Scoremanager.Instance.UpdateScpre();
        }
        else
        {


            lifemanger.Instance.decrementLife();
        }



    }



    // Use this for initialization
    void Start ()
    {
		
	}



    // Update is called once per frame
    void Update ()
    {
		
	}
}
