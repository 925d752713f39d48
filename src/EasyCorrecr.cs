using UnityEngine;
using UnityEngine.SceneManagement;

public class EasyCorrecr : MonoBehaviour {


    /// <summary>
    /// A right answer loads scene 19 and adds score.
    /// </summary>
    public void AnswerisCorrect ()
    {

        SceneManager.LoadScene(19);
        Scoremanager.Instance.UpdateScpre();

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
