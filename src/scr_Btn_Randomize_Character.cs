/*
 * A click on this object's collider is forwarded to scr_Character_Target's randomising methods,
 * chosen by four Inspector flags. Each flag is tested on its own. If several flags are set, each
 * matching method runs, in the order listed.
 */
using UnityEngine;

public class scr_Btn_Randomize_Character : MonoBehaviour
{
    public scr_Character_Target targetting_Characters;

    public bool RandomizeAll;
    public bool RandomizeGirl;
    public bool RandomizeBoy;
    public bool RandomizeType;

    private void OnMouseDown()
    {
        if(RandomizeAll)
        {
            targetting_Characters.change_ToRandomizeOne();
        }
        if(RandomizeGirl)
        {
            targetting_Characters.change_ToGirl();
        }
        if(RandomizeBoy)
        {
            targetting_Characters.change_ToBoy();
        }
        if(RandomizeType)
        {
            targetting_Characters.change_ToRandomizeBoth();
        }
    }
}
