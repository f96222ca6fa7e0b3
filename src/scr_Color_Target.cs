/*
 * Holds one public flag for each character sprite layer, with a number in each name, and provides
 * a single call that sets them all back to false. Nothing in this class sets a flag to true, so
 * any flag is raised through the public fields.
 */
using UnityEngine;

public class scr_Color_Target : MonoBehaviour {

	public bool render_Body_Tones_1;
	public bool render_Eyebrows_2;
	public bool render_Eyes_3;
	public bool render_Mouths_4;
	public bool render_Mouth_Accents_5;
	public bool render_Clothes_Layer_A_7;
	public bool render_Clothes_Layer_B_8;
	public bool render_Clothes_Layer_C_9;
	public bool render_Eyewear_10;
	public bool render_Hairstyles_11;
	public bool render_Facial_Hair_Layer_A_12;
	public bool render_Facial_Hair_Layer_B_13;
	public bool render_Facial_Hair_Layer_C_14;
	public bool render_Headgear_15;
	public bool render_Neckwear_16;
	public bool render_Earrings_18;
	public bool render_Flowers_19;
	public bool render_Earrings_Left_20;

	/// <summary>
	/// Sets all eighteen flags to false. A flag added above needs its own line here, or it will
	/// survive the reset.
	/// </summary>
	public void booleans_Clear() {

		render_Body_Tones_1 = false;
		render_Eyebrows_2 = false;
		render_Eyes_3 = false;
		render_Mouths_4 = false;
		render_Mouth_Accents_5 = false;
		render_Clothes_Layer_A_7 = false;
		render_Clothes_Layer_B_8 = false;
		render_Clothes_Layer_C_9 = false;
		render_Eyewear_10 = false;
		render_Hairstyles_11 = false;
		render_Facial_Hair_Layer_A_12 = false;
		render_Facial_Hair_Layer_B_13 = false;
		render_Facial_Hair_Layer_C_14 = false;
		render_Headgear_15 = false;
		render_Neckwear_16 = false;
		render_Earrings_18 = false;
		render_Flowers_19 = false;
		render_Earrings_Left_20 = false;

	}

}
