/*
 * On a mouse press, applies a material to the character parts whose render_ flags are set on
 * scr_Color_Target. Which array supplies the material depends on scr_Character_Target: MainCC when
 * Target_CenterCharacter is true, RightCC when Target_RightCharacter is true. Both blocks run when
 * both flags are true, and the right block comes second, so its materials are the last ones
 * applied. Each part flag is tested on its own, so one click colours every marked part. If no part
 * is marked, nothing changes. Materials are picked by fixed indexes from 0 to 16, so each array
 * needs at least 17 entries.
 */
using UnityEngine;

public class scr_ChangeColor_ToSelf : MonoBehaviour
{
    public scr_Character_Target targetting_SpecificCharacter; //Changes the color of the assigned character to the focused part.
    /// <summary>
    /// The part flags read below are set by scr_ChangeFocus_ToPart when its buttons are clicked.
    /// </summary>
    public scr_Color_Target targetting_SpecificPart;

    /// <summary>
    /// Index layout shared by MainCC and RightCC: 0 body tones, 1 to 3 clothes layers A to C, 4
    /// earrings, 5 eyebrows, 6 eyes, 7 eyewear, 8 to 10 facial hair layers A to C, 11 flowers, 12
    /// hairstyles, 13 headgear, 14 mouths, 15 mouth accents, 16 neckwear.
    /// </summary>
    public Material[] MainCC;
    public Material[] RightCC;

    private void OnMouseDown()
    {
        // The centre block, using MainCC. It is independent of the right block below; both can run
        // on one click.
        if(targetting_SpecificCharacter.Target_CenterCharacter == true)
        {
            // These are separate ifs rather than an else-if chain. Any number of marked parts are
            // coloured in one pass, in this fixed order.
            if (targetting_SpecificPart.render_Body_Tones_1 == true)
            {
                targetting_SpecificCharacter.colorize_Body_Tones(MainCC[0]);
            }
            if (targetting_SpecificPart.render_Eyebrows_2 == true)
            {
                targetting_SpecificCharacter.colorize_Eyebrows(MainCC[5]);
            }
            if (targetting_SpecificPart.render_Eyes_3 == true)
            {
                targetting_SpecificCharacter.colorize_Eyes(MainCC[6]);
            }
            if (targetting_SpecificPart.render_Mouths_4 == true)
            {
                targetting_SpecificCharacter.colorize_Mouths(MainCC[14]);
            }
            if (targetting_SpecificPart.render_Mouth_Accents_5 == true)
            {
                targetting_SpecificCharacter.colorize_Mouth_Accents(MainCC[15]);
            }
            if (targetting_SpecificPart.render_Clothes_Layer_A_7 == true)
            {
                targetting_SpecificCharacter.colorize_Clothes_Layer_A(MainCC[1]);
            }
            if (targetting_SpecificPart.render_Clothes_Layer_B_8 == true)
            {
                targetting_SpecificCharacter.colorize_Clothes_Layer_B(MainCC[2]);
            }
            if (targetting_SpecificPart.render_Clothes_Layer_C_9 == true)
            {
                targetting_SpecificCharacter.colorize_Clothes_Layer_C(MainCC[3]);
            }
            if (targetting_SpecificPart.render_Eyewear_10 == true)
            {
                targetting_SpecificCharacter.colorize_Eyewear(MainCC[7]);
            }
            if (targetting_SpecificPart.render_Hairstyles_11 == true)
            {
                // Choosing a hairstyle colour also sets facial hair layer C. It uses index 10, the
                // same entry as the layer C branch below, so hair and that layer get the same
                // material.
                targetting_SpecificCharacter.colorize_Hairstyles(MainCC[12]);
                targetting_SpecificCharacter.colorize_Facial_Hair_Layer_C(MainCC[10]);
            }
            if (targetting_SpecificPart.render_Facial_Hair_Layer_A_12 == true)
            {
                targetting_SpecificCharacter.colorize_Facial_Hair_Layer_A(MainCC[8]);
            }
            if (targetting_SpecificPart.render_Facial_Hair_Layer_B_13 == true)
            {
                targetting_SpecificCharacter.colorize_Facial_Hair_Layer_B(MainCC[9]);
            }
            if (targetting_SpecificPart.render_Facial_Hair_Layer_C_14 == true)
            {
                targetting_SpecificCharacter.colorize_Facial_Hair_Layer_C(MainCC[10]);
            }
            if (targetting_SpecificPart.render_Headgear_15 == true)
            {
                targetting_SpecificCharacter.colorize_Headgear(MainCC[13]);
            }
            if (targetting_SpecificPart.render_Neckwear_16 == true)
            {
                targetting_SpecificCharacter.colorize_Neckwear(MainCC[16]);
            }
            if (targetting_SpecificPart.render_Earrings_18 == true)
            {
                targetting_SpecificCharacter.colorize_Earrings(MainCC[4]);
            }
            if (targetting_SpecificPart.render_Flowers_19 == true)
            {
                targetting_SpecificCharacter.colorize_Flowers(MainCC[11]);
            }
        }
        // A plain if, not else if. When both target flags are true, the right-character materials
        // are applied after the centre ones. When neither is true, the click does nothing.
        if (targetting_SpecificCharacter.Target_RightCharacter == true)
        {
            if (targetting_SpecificPart.render_Body_Tones_1 == true)
            {
                targetting_SpecificCharacter.colorize_Body_Tones(RightCC[0]);
            }
            if (targetting_SpecificPart.render_Eyebrows_2 == true)
            {
                targetting_SpecificCharacter.colorize_Eyebrows(RightCC[5]);
            }
            if (targetting_SpecificPart.render_Eyes_3 == true)
            {
                targetting_SpecificCharacter.colorize_Eyes(RightCC[6]);
            }
            if (targetting_SpecificPart.render_Mouths_4 == true)
            {
                targetting_SpecificCharacter.colorize_Mouths(RightCC[14]);
            }
            if (targetting_SpecificPart.render_Mouth_Accents_5 == true)
            {
                targetting_SpecificCharacter.colorize_Mouth_Accents(RightCC[15]);
            }
            if (targetting_SpecificPart.render_Clothes_Layer_A_7 == true)
            {
                targetting_SpecificCharacter.colorize_Clothes_Layer_A(RightCC[1]);
            }
            if (targetting_SpecificPart.render_Clothes_Layer_B_8 == true)
            {
                targetting_SpecificCharacter.colorize_Clothes_Layer_B(RightCC[2]);
            }
            if (targetting_SpecificPart.render_Clothes_Layer_C_9 == true)
            {
                targetting_SpecificCharacter.colorize_Clothes_Layer_C(RightCC[3]);
            }
            if (targetting_SpecificPart.render_Eyewear_10 == true)
            {
                targetting_SpecificCharacter.colorize_Eyewear(RightCC[7]);
            }
            if (targetting_SpecificPart.render_Hairstyles_11 == true)
            {
                // Same pairing as in the centre block: the hairstyle colour also sets facial hair
                // layer C, with RightCC[10].
                targetting_SpecificCharacter.colorize_Hairstyles(RightCC[12]);
                targetting_SpecificCharacter.colorize_Facial_Hair_Layer_C(RightCC[10]);
            }
            if (targetting_SpecificPart.render_Facial_Hair_Layer_A_12 == true)
            {
                targetting_SpecificCharacter.colorize_Facial_Hair_Layer_A(RightCC[8]);
            }
            if (targetting_SpecificPart.render_Facial_Hair_Layer_B_13 == true)
            {
                targetting_SpecificCharacter.colorize_Facial_Hair_Layer_B(RightCC[9]);
            }
            if (targetting_SpecificPart.render_Facial_Hair_Layer_C_14 == true)
            {
                targetting_SpecificCharacter.colorize_Facial_Hair_Layer_C(RightCC[10]);
            }
            if (targetting_SpecificPart.render_Headgear_15 == true)
            {
                targetting_SpecificCharacter.colorize_Headgear(RightCC[13]);
            }
            if (targetting_SpecificPart.render_Neckwear_16 == true)
            {
                targetting_SpecificCharacter.colorize_Neckwear(RightCC[16]);
            }
            if (targetting_SpecificPart.render_Earrings_18 == true)
            {
                targetting_SpecificCharacter.colorize_Earrings(RightCC[4]);
            }
            // The last part check. Flowers take index 11 in both arrays.
            if (targetting_SpecificPart.render_Flowers_19 == true)
            {
                targetting_SpecificCharacter.colorize_Flowers(RightCC[11]);
            }
        }
    }
}
