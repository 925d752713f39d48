/*
 * Plays the jigsaw through simulated mouse input. Piece builds a piece tagged Puzzle with a box
 * collider and a sorting group. Place clicks the piece where it lies, drags it through (15, 15)
 * and releases it at the given point. Each Click or Move sets the mouse position and runs one
 * frame.
 */
using UnityEngine;
using UnityEngine.Rendering;
using Xunit;

// The jigsaw: two pieces whose places are (10, 10) and (20, 10), scattered at start.
public class JigsawTests : World
{
    [Fact]
    public void DraggedPiecesSnapIntoPlaceAndTheGameIsWonWhenAllAre()
    {
        new GameObject("Camera").AddComponent<Camera>();
        var pieces = new[] { Piece(10, 10), Piece(20, 10) };
        var board = new GameObject("Board");
        var drag = board.AddComponent<dragAndDrop>();
        board.AddComponent<endgame>().NumberOfImages = 2;
        Engine.Frame();

        // Releasing at (10.3, 10.2) is expected to snap the piece to (10, 10), reset its sorting
        // order from 1 to 0 and count one picture in place. With one of the two pieces placed, no
        // win is logged yet.
        string logs = Output(() => Place(pieces[0], 10.3f, 10.2f, 1)).output;
        Assert.Equal(new Vector3(10, 10), pieces[0].transform.position);
        Assert.Equal((true, 0, 1), (pieces[0].InRightPosition, pieces[0].GetComponent<SortingGroup>().sortingOrder, endgame.picInPlace));
        Assert.DoesNotContain("You Win", logs);

        // A click on the piece already in place is expected to select nothing and to leave its
        // order at 0.
        Click(10, 10);
        Assert.Null(drag.SelectedPiece);
        Assert.Equal(0, pieces[0].GetComponent<SortingGroup>().sortingOrder);

        // The second piece is held at sorting order 2 and released at (19.8, 10). That completes
        // both places, so the win is expected in the log.
        Assert.Contains("You Win", Output(() => Place(pieces[1], 19.8f, 10f, 2)).output);
        Assert.Equal(new Vector3(20, 10), pieces[1].transform.position);
    }

    static puzzleScript Piece(float x, float y)
    {
        var piece = At(x, y);
        piece.tag = "Puzzle";
        piece.AddComponent<BoxCollider2D>();
        piece.AddComponent<SortingGroup>();
        return piece.AddComponent<puzzleScript>();
    }

    // Picks the piece where it lies, drags it through (15, 15) to (x, y) and releases it there.
    static void Place(puzzleScript piece, float x, float y, int sortingOrder)
    {
        Click(piece.transform.position.x, piece.transform.position.y);
        Assert.Equal((true, sortingOrder), (piece.selected, piece.GetComponent<SortingGroup>().sortingOrder));
        Move(15, 15);
        Assert.Equal(new Vector3(15, 15), piece.transform.position);
        Move(x, y);
        Input.ReleaseMouseButton(0);
        Engine.Frame();
        Engine.Frame();
    }

    static void Click(float x, float y)
    {
        Input.PressMouseButton(0);
        Move(x, y);
    }

    static void Move(float x, float y)
    {
        // The camera stands at the origin and maps 100 pixels to a world unit. Move(10, 10)
        // therefore sets screen (1000, 1000), which lands on world (10, 10), inside the 1-by-1 box
        // of a piece there.
        Input.mousePosition = new Vector3(100 * x, 100 * y);
        Engine.Frame();
    }
}
