/*
 * Lets three UI pieces be dragged with the mouse and snapped onto matching target slots. Start
 * records where each piece begins. The Drag methods, called repeatedly during a drag, move a piece
 * to the cursor. The Drop methods, called on release, either snap it onto its target or send it
 * back to its recorded start.
 */
using UnityEngine;
using UnityEngine.EventSystems;


public class Clickanddrag : MonoBehaviour {

    public GameObject pisa;
    public GameObject mahal;
    public GameObject ben;

    public GameObject blackPisa;
    public GameObject blackMahal;
    public GameObject blackBen;

    /// <summary>
    /// Stored as Vector2, so writing one back into a position drops the original z and sets it to
    /// 0.
    /// </summary>
    private Vector2 pisaPos;
    private Vector2 mahalPos;
    private Vector2 BenPos;

    
	void Start ()
    {

        pisaPos = pisa.transform.position;
        mahalPos = mahal.transform.position;
        BenPos = ben.transform.position;
	}

    public void DragPisa ()
    {
        pisa.transform.position = Input.mousePosition;
    }

    public void Dragmahal ()
    {
        mahal.transform.position = Input.mousePosition;
    }

    public void DragBen ()
    {
        ben.transform.position = Input.mousePosition;
    }

    public void DropPisa ()
    {
        // The drag writes positions straight from Input.mousePosition, so this threshold is in
        // screen pixels. A piece released 30 pixels from its slot snaps onto it, while one 60
        // pixels away goes back home.
        if(Vector3.Distance(pisa.transform.position, blackPisa.transform.position) < 50f)
        {

            pisa.transform.position = blackPisa.transform.position;

        }else
        {


            pisa.transform.position = pisaPos;

        }
    }

    public void Dropmahal()
    {
        if (Vector3.Distance(mahal.transform.position, blackMahal.transform.position) < 50f)
        {

            mahal.transform.position = blackMahal.transform.position;

        }
        else
        {


            mahal.transform.position = mahalPos;

        }
    }

    public void DropBen()
    {
        if (Vector3.Distance(ben.transform.position, blackBen.transform.position) < 50f)
        {

            ben.transform.position = blackBen.transform.position;

        }
        else
        {


            ben.transform.position = BenPos;

        }
    }

    // Update is called once per frame
    void Update ()
    {
		
	}
}
