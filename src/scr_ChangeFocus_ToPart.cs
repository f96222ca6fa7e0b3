/*
 * On a mouse press, marks parts of scr_Color_Target as the colour target, according to this
 * button's focus_ flags. Each flag is tested in turn. Every matching branch calls booleans_Clear
 * and then sets its own render_ flag, so with several focus flags set, later branches clear again
 * before setting theirs. scr_ChangeColor_ToSelf reads these render_ flags on its next click to
 * decide which parts to colour.
 */
using UnityEngine;

public class scr_ChangeFocus_ToPart : MonoBehaviour
{
    public scr_Color_Target targetting_Color;

    /// <summary>
    /// The numeric suffixes match the render_ fields of scr_Color_Target. Numbers 6, 17 and 20 have
    /// no focus flag of their own here.
    /// </summary>
    public bool focus_Body_Tones_1;
    public bool focus_Eyebrows_2;
    public bool focus_Eyes_3;
    public bool focus_Mouths_4;
    public bool focus_Mouth_Accents_5;
    public bool focus_Clothes_Layer_A_7;
    public bool focus_Clothes_Layer_B_8;
    public bool focus_Clothes_Layer_C_9;
    public bool focus_Eyewear_10;
    public bool focus_Hairstyles_11;
    public bool focus_Facial_Hair_Layer_A_12;
    public bool focus_Facial_Hair_Layer_B_13;
    public bool focus_Facial_Hair_Layer_C_14;
    public bool focus_Headgear_15;
    public bool focus_Neckwear_16;
    public bool focus_Earrings_18;
    public bool focus_Flowers_19;

    private void OnMouseDown()
    {
        if(focus_Body_Tones_1 == true)
        {
            // booleans_Clear comes before the assignment in every branch, so the flag set here is
            // not undone by this branch's own clear.
            targetting_Color.booleans_Clear();
            targetting_Color.render_Body_Tones_1 = true;
        }
        if (focus_Eyebrows_2 == true)
        {
            targetting_Color.booleans_Clear();
            targetting_Color.render_Eyebrows_2 = true;
        }
        if (focus_Eyes_3 == true)
        {
            targetting_Color.booleans_Clear();
            targetting_Color.render_Eyes_3 = true;
        }
        if (focus_Mouths_4 == true)
        {
            targetting_Color.booleans_Clear();
            targetting_Color.render_Mouths_4 = true;
        }
        if (focus_Mouth_Accents_5 == true)
        {
            targetting_Color.booleans_Clear();
            targetting_Color.render_Mouth_Accents_5 = true;
        }

        if (focus_Clothes_Layer_A_7 == true)
        {
            targetting_Color.booleans_Clear();
            targetting_Color.render_Clothes_Layer_A_7 = true;
        }
        if (focus_Clothes_Layer_B_8 == true)
        {
            targetting_Color.booleans_Clear();
            targetting_Color.render_Clothes_Layer_B_8 = true;
        }
        if (focus_Clothes_Layer_C_9 == true)
        {
            targetting_Color.booleans_Clear();
            targetting_Color.render_Clothes_Layer_C_9 = true;
        }
        if (focus_Eyewear_10 == true)
        {
            targetting_Color.booleans_Clear();
            targetting_Color.render_Eyewear_10 = true;
        }
        if (focus_Hairstyles_11 == true)
        {
            targetting_Color.booleans_Clear();
            targetting_Color.render_Hairstyles_11 = true;
        }
        if (focus_Facial_Hair_Layer_A_12 == true)
        {
            targetting_Color.booleans_Clear();
            targetting_Color.render_Facial_Hair_Layer_A_12 = true;
        }
        if (focus_Facial_Hair_Layer_B_13 == true)
        {
            targetting_Color.booleans_Clear();
            targetting_Color.render_Facial_Hair_Layer_B_13 = true;
        }
        if (focus_Facial_Hair_Layer_C_14 == true)
        {
            targetting_Color.booleans_Clear();
            targetting_Color.render_Facial_Hair_Layer_C_14 = true;
        }
        if (focus_Headgear_15 == true)
        {
            targetting_Color.booleans_Clear();
            targetting_Color.render_Headgear_15 = true;
        }
        if (focus_Neckwear_16 == true)
        {
            targetting_Color.booleans_Clear();
            targetting_Color.render_Neckwear_16 = true;
        }
        if (focus_Earrings_18 == true)
        {
            // The only branch that sets two flags: earrings (18) and left earrings (20).
            // scr_ChangeColor_ToSelf tests only the 18 flag when choosing a material.
            targetting_Color.booleans_Clear();
            targetting_Color.render_Earrings_18 = true;
            targetting_Color.render_Earrings_Left_20 = true;
        }
        if (focus_Flowers_19 == true)
        {
            // The last check. If flowers is set together with another focus flag, this branch
            // clears again and sets only render_Flowers_19.
            targetting_Color.booleans_Clear();
            targetting_Color.render_Flowers_19 = true;
        }
    }
}
