/*
 * Clicking this object's collider turns off the linked changer's ChangeBackground flag.
 */
using UnityEngine;

public class scr_task_BG_Disabler : MonoBehaviour {
    public scr_task_BG_Changer BackgroundChangerButton;
    void OnMouseDown()
    {
        BackgroundChangerButton.ChangeBackground = false;
    }
}
