/*
 * Tints a sprite with HighlightColor while it is hovered, and restores its starting color on exit.
 */
using UnityEngine;

public class scr_task_Highlight_ColorChange : MonoBehaviour {
    public SpriteRenderer BackgroundTarget;
    public Color OriginalColor;
    public Color HighlightColor;
	void Start () {
        // Uses this object's own renderer when no target is assigned.
        if (BackgroundTarget == null)
        {
            BackgroundTarget = gameObject.GetComponent<SpriteRenderer>();
        }
        // Replaces any inspector value with the sprite's actual starting color.
        OriginalColor = BackgroundTarget.color;
    }
    void OnMouseOver()
    {
        BackgroundTarget.color = HighlightColor;
    }
    void OnMouseExit()
    {
        BackgroundTarget.color = OriginalColor;
    }
}
