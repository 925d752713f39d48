using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class EasyIncorrect : MonoBehaviour {


    // Use this for initialization
    void Start ()
    {
		
	}

    // Update is called once per frame
    void Update ()
    {
		
	}

    /// <summary>
    /// Takes one life through lifemanger.
    /// </summary>
    public void CorrectAnswer ()

    {


        lifemanger.Instance.decrementLife();
    }
}
