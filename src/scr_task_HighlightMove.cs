/*
 * Moves the highlight object to ToLocation's position while this collider is hovered, and sends it
 * back on exit.
 */
using UnityEngine;

public class scr_task_HighlightMove : MonoBehaviour {
    public GameObject HighlightMove;
    public Transform ToLocation;
    private Vector3 OriginalLocation;
	void Start () {
        // Stored once at Start, so every exit puts the highlight back at this starting spot.
        OriginalLocation = HighlightMove.transform.position;
	}
	void OnMouseOver()
    {
        HighlightMove.transform.position = ToLocation.transform.position;
    }
    void OnMouseExit()
    {
        HighlightMove.transform.position = OriginalLocation;
    }
}
