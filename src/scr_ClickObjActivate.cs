/*
 * Toggles scene objects when this object's collider is clicked: up to two objects are switched on
 * and up to two are switched off.
 */
using UnityEngine;

public class scr_ClickObjActivate : MonoBehaviour {

	public bool ActivateOnClickb;
	public bool DeactivateOnClickb;
	public bool ActivateOnClick_Twob;
	public bool DeactivateOnClick_Twob;

	public GameObject ActivateOnClick;
	public GameObject DeactivateOnClick;
	public GameObject ActivateOnClick_Two;
	public GameObject DeactivateOnClick_Two;

	/// <summary>
	/// Empty slots are skipped. Activations run before deactivations, so an object listed in both
	/// ends up inactive.
	/// </summary>
	void OnMouseDown () {
		if (ActivateOnClick)
		{
			ActivateOnClick.SetActive(true);
		}

		if (ActivateOnClick_Two)
		{
			ActivateOnClick_Two.SetActive(true);
		}
		
		if (DeactivateOnClick)
		{
			DeactivateOnClick.SetActive(false);
		}

		if (DeactivateOnClick_Two)
		{
			DeactivateOnClick_Two.SetActive(false);
		}
	}
}
