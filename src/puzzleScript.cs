/*
 * Makes a puzzle piece remember its placed position and scatter to a random spot on Start. Once
 * released within 0.5 units of home, it snaps into place and counts itself in endgame.picInPlace.
 */
using UnityEngine;

public class puzzleScript : MonoBehaviour {


    Vector3 RightPosition;
    public bool InRightPosition;

    public bool selected;

	// Use this for initialization
	void Start () {

        RightPosition = transform.position;

        transform.position = new Vector3(Random.Range(1.9f, 6f), Random.Range(2.24f, -3.23f));
		
	}
	
	// Update is called once per frame
	void Update () {

        // The selected and InRightPosition checks make the snap happen only after release and only
        // once, so each piece adds to picInPlace a single time.
        if (Vector3.Distance(transform.position, RightPosition) < 0.5f && !selected && !InRightPosition)
        {
            transform.position = RightPosition;
            InRightPosition = true;
            GetComponent<UnityEngine.Rendering.SortingGroup>().sortingOrder = 0;
            endgame.picInPlace++;
        }
		
	}
}
