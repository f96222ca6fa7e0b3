/*
 * A clickable sprite that copies its own sprite onto one part of a character. Start caches this
 * object's SpriteRenderer sprite. If no scr_Character_Target was assigned, Start takes one found
 * in the scene. On a mouse press the edit_ flags are checked as an else-if chain, and only the
 * first true one sends the cached sprite to the matching change_ method. With no flag set, a click
 * does nothing.
 */
using UnityEngine;

public class scr_ChangeSprite_ToSelf : MonoBehaviour
{
    public scr_Character_Target targetting_Character; //Changes the part selected to the sprite of the attached part.

    public bool edit_Body_Tones_1;
    public bool edit_Eyebrows_2;
    public bool edit_Eyes_3;
    public bool edit_Mouths_4;
    public bool edit_Mouth_Accents_5;
    public bool edit_Noses_6;
    public bool edit_Clothes_Layer_A_7;
    public bool edit_Clothes_Layer_B_8;
    public bool edit_Clothes_Layer_C_9;
    public bool edit_Eyewear_10;
    public bool edit_Hairstyles_11;
    public bool edit_Facial_Hair_Layer_A_12;
    public bool edit_Facial_Hair_Layer_B_13;
    public bool edit_Facial_Hair_Layer_C_14;
    public bool edit_Headgear_15;
    public bool edit_Neckwear_16;
    public bool edit_Ornaments_17;
    public bool edit_Earrings_18;
    public bool edit_Flowers_19;
    public bool edit_Earrings_Left_20;

    /// <summary>
    /// Read once in Start. A later change to this object's SpriteRenderer sprite is not picked up
    /// by clicks.
    /// </summary>
    Sprite my_Sprite;

    private void Start()
    {
        // This needs a SpriteRenderer on the same GameObject, or GetComponent returns null and
        // reading .sprite throws.
        my_Sprite = this.gameObject.GetComponent<SpriteRenderer>().sprite;

        // The scene lookup runs only when nothing was assigned. If no scr_Character_Target exists
        // either, the field stays null and every click throws.
        if(targetting_Character == null)
        {
            targetting_Character = FindObjectOfType<scr_Character_Target>();
        }
    }

    private void OnMouseDown()
    {
        // Priority follows the list order. For example, with both edit_Eyes_3 and
        // edit_Hairstyles_11 set, only change_Eyes runs.
        if(edit_Body_Tones_1 == true)
        {
            targetting_Character.change_Body_Tones(my_Sprite);
        }
        else if (edit_Eyebrows_2 == true)
        {
            targetting_Character.change_Eyebrows(my_Sprite);
        }
        else if (edit_Eyes_3 == true)
        {
            targetting_Character.change_Eyes(my_Sprite);
        }
        else if (edit_Mouths_4 == true)
        {
            targetting_Character.change_Mouths(my_Sprite);
        }
        else if (edit_Mouth_Accents_5 == true)
        {
            targetting_Character.change_Mouth_Accents(my_Sprite);
        }
        else if (edit_Noses_6 == true)
        {
            targetting_Character.change_Noses(my_Sprite);
        }
        else if (edit_Clothes_Layer_A_7 == true)
        {
            targetting_Character.change_Clothes_Layer_A(my_Sprite);
        }
        else if (edit_Clothes_Layer_B_8 == true)
        {
            targetting_Character.change_Clothes_Layer_B(my_Sprite);
        }
        else if (edit_Clothes_Layer_C_9 == true)
        {
            targetting_Character.change_Clothes_Layer_C(my_Sprite);
        }
        else if (edit_Eyewear_10 == true)
        {
            targetting_Character.change_Eyewear(my_Sprite);
        }
        else if (edit_Hairstyles_11 == true)
        {
            targetting_Character.change_Hairstyles(my_Sprite);
        }
        else if (edit_Facial_Hair_Layer_A_12 == true)
        {
            targetting_Character.change_Facial_Hair_Layer_A(my_Sprite);
        }
        else if (edit_Facial_Hair_Layer_B_13 == true)
        {
            targetting_Character.change_Facial_Hair_Layer_B(my_Sprite);
        }
        else if (edit_Facial_Hair_Layer_C_14 == true)
        {
            targetting_Character.change_Facial_Hair_Layer_C(my_Sprite);
        }
        else if (edit_Headgear_15 == true)
        {
            targetting_Character.change_Headgear(my_Sprite);
        }
        else if (edit_Neckwear_16 == true)
        {
            targetting_Character.change_Neckwear(my_Sprite);
        }
        else if (edit_Ornaments_17 == true)
        {
            targetting_Character.change_Ornaments(my_Sprite);
        }

        else if (edit_Earrings_18 == true)
        {
            targetting_Character.change_Earrings(my_Sprite);
        }

        else if (edit_Flowers_19 == true)
        {
            targetting_Character.change_Flowers(my_Sprite);
        }

        else if (edit_Earrings_Left_20 == true)
        {
            // Checked last, so a left-earrings button must leave every other edit_ flag false.
            targetting_Character.change_Earrings_Left(my_Sprite);
        }


    }

}
