/*
 * Shows the linked highlight object while the pointer is over this collider, and hides it when the
 * pointer leaves.
 */
using UnityEngine;

public class scr_task_HighlightHover : MonoBehaviour {
    public GameObject HighlightOnHover;
    void OnMouseOver()
    {
        HighlightOnHover.SetActive(true);
    }
    void OnMouseExit()
    {
        HighlightOnHover.SetActive(false);
    }
}
