/*
 * Copies the SyncWith object's sprite onto this object's renderer every frame.
 */
using UnityEngine;

public class scr_task_SyncIcon : MonoBehaviour {
    public GameObject SyncWith;
	void Update () {
        gameObject.GetComponent<SpriteRenderer>().sprite = SyncWith.GetComponent<SpriteRenderer>().sprite;
	}
}
