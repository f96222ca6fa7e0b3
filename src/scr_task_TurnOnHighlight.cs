/*
 * Each click flips the HighlightOn renderer on or off; an optional twin renderer takes the
 * opposite state.
 */
using UnityEngine;

public class scr_task_TurnOnHighlight : MonoBehaviour {
    public SpriteRenderer HighlightOn;
    public SpriteRenderer TwinHighlight;
    void OnMouseDown()
    {
        if (HighlightOn.enabled == false)
        {
            HighlightOn.enabled = true;
            // The twin is optional; when it is set, it always ends up opposite to HighlightOn.
            if (TwinHighlight != null)
            {
                TwinHighlight.enabled = false;
            }
        }
        else if (HighlightOn.enabled == true)
        {
            HighlightOn.enabled = false;
            if (TwinHighlight != null)
            {
                TwinHighlight.enabled = true;
            }
        }
    }
}
