/*
 * Handles mouse dragging of puzzle pieces in world space. On press, it raycasts at the cursor, and
 * a hit on a Puzzle-tagged piece not yet in place becomes the selected piece, drawn above earlier
 * picks. While the button is held the piece follows the cursor with z at 0. On release it is
 * deselected, so puzzleScript can check whether it snaps.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class dragAndDrop : MonoBehaviour {


    /// <summary>
    /// Grows by one per pick, so the most recently picked piece has the highest sorting order.
    /// </summary>
    int nextSortingOrder = 1;

    public GameObject SelectedPiece;
	
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

        if (Input.GetMouseButtonDown(0))
        {
            // A ray with zero direction returns the 2D collider lying under that point.
            RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
                   

            if (hit.transform != null && hit.transform.CompareTag("Puzzle") && !hit.transform.GetComponent<puzzleScript>().InRightPosition)
            {
                SelectedPiece = hit.transform.gameObject;
                SelectedPiece.GetComponent<puzzleScript>().selected = true;
                SelectedPiece.GetComponent<UnityEngine.Rendering.SortingGroup>().sortingOrder = nextSortingOrder;

                nextSortingOrder += 1;
            }

           
        }

        if (Input.GetMouseButtonUp(0) && SelectedPiece != null)
        {
            SelectedPiece.GetComponent<puzzleScript>().selected = false;
            SelectedPiece = null;
        }

        if (SelectedPiece != null)
        {


            Vector3 dragandDrop = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            SelectedPiece.transform.position = new Vector3(dragandDrop.x,dragandDrop.y,0);

        }
	}
}
