/*
 * A click tells scr_Btn_Holder_Target which holder panel to show. The flags are independent ifs,
 * so with several set, each target_ call runs in turn. Each call hides all holders and replaces
 * Target_Holder, so the last set flag in the checked order decides the panel.
 */
using UnityEngine;

public class scr_ChangeTarget_ToHolder : MonoBehaviour
{
    /// <summary>
    /// changeto_Holder_Facial_Hair is declared before changeto_Holder_EarringTwo but is checked
    /// after it. The check order, not the field order, decides which one wins when both are set.
    /// </summary>
    public scr_Btn_Holder_Target targetting_Btn_Holder;

    public bool changeto_Holder_Body;
    public bool changeto_Holder_Eyebrows;
    public bool changeto_Holder_Eyes;
    public bool changeto_Holder_Mouths;
    public bool changeto_Holder_Clothes_L1;
    
    public bool changeto_Holder_Glasses;
    public bool changeto_Holder_Headgear;
    public bool changeto_Holder_Neckwear;
    public bool changeto_Holder_HairShort;
    public bool changeto_Holder_HairLong;
    public bool changeto_Holder_HairLongTwo;
    public bool changeto_Holder_HairLongThree;
    public bool changeto_Holder_Hatwear;
    public bool changeto_Holder_Earrings;
    public bool changeto_Holder_Facial_Hair;
    public bool changeto_Holder_EarringTwo;


    private void OnMouseDown()
    {
        // Nothing is made visible here. scr_Btn_Holder_Target.LateUpdate activates whichever
        // holder these calls leave in Target_Holder.
        if(changeto_Holder_Body)
        {
            targetting_Btn_Holder.target_Body();
        }
        if(changeto_Holder_Eyebrows)
        {
            targetting_Btn_Holder.target_Eyebrows();
        }
        if (changeto_Holder_Eyes)
        {
            targetting_Btn_Holder.target_Eyes();
        }
        if (changeto_Holder_Mouths)
        {
            targetting_Btn_Holder.target_Mouths();
        }
        if (changeto_Holder_Clothes_L1)
        {
            targetting_Btn_Holder.target_Clothes_L1();
        }
        if (changeto_Holder_Glasses)
        {
            targetting_Btn_Holder.target_Glasses();
        }
        if (changeto_Holder_Headgear)
        {
            targetting_Btn_Holder.target_Headgear();
        }
        if (changeto_Holder_Neckwear)
        {
            targetting_Btn_Holder.target_Neckwear();
        }
        if (changeto_Holder_HairShort)
        {
            targetting_Btn_Holder.target_HairShort();
        }
        if (changeto_Holder_HairLong)
        {
            targetting_Btn_Holder.target_HairLong();
        }
        if (changeto_Holder_HairLongTwo)
        {
            targetting_Btn_Holder.target_HairLongTwo();
        }
        if (changeto_Holder_HairLongThree)
        {
            targetting_Btn_Holder.target_HairLongThree();
        }
        if (changeto_Holder_Hatwear)
        {
            targetting_Btn_Holder.target_Hatwear();
        }
        if (changeto_Holder_Earrings)
        {
            targetting_Btn_Holder.target_Earrings();
        }
        if (changeto_Holder_EarringTwo)
        {
            targetting_Btn_Holder.target_EarringTwo();
        }
        if (changeto_Holder_Facial_Hair)
        {
            // The last check, so facial hair takes precedence over every other flag set on the
            // same button.
            targetting_Btn_Holder.target_Facial_Hair();
        }
    }
}
