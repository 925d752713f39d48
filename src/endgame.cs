using UnityEngine;


public class endgame : MonoBehaviour {


    public int NumberOfImages;
    /// <summary>
    /// Static count shared by all instances; "You Win" is logged when it equals NumberOfImages.
    /// </summary>
    public static int picInPlace;

    


// Use this for initialization
void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
       
        if(picInPlace == NumberOfImages)
        {
            Debug.Log("You Win");
        }
	}
}
