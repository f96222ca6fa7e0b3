/*
 * Quits the application when Escape or Q is pressed, but only while InlcudeInBuild is ticked.
 */
using UnityEngine;

public class scr_task_CloseGame : MonoBehaviour {
    public bool InlcudeInBuild;
	void Update () {
        if (Input.GetKeyDown(KeyCode.Escape) && (InlcudeInBuild)) {
            Application.Quit();
        }
        if (Input.GetKeyDown(KeyCode.Q) && (InlcudeInBuild))
        {
            Application.Quit();
        }
	}
}
