/*
 * A click switches scr_Character_Target to its first or second character. If both flags are set,
 * only the first is used.
 */
using UnityEngine;

public class scr_ChangeTarget_ToCharacter : MonoBehaviour
{
    public bool changeto_FirstCharacter;
    public bool changeto_SecondCharacter;

    public scr_Character_Target targetting_Character;

    private void OnMouseDown()
    {
        if (changeto_FirstCharacter)
        {
            targetting_Character.target_FirstCharacter();
        }
        else if (changeto_SecondCharacter)
        {
            targetting_Character.target_SecondCharacter();
        }
    }
}
