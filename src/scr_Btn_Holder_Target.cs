/*
 * Keeps one of sixteen holder objects visible at a time. Start hides them all and chooses the
 * clothes layer holder. Each target_ method hides every holder again and only stores its own
 * holder in Target_Holder. LateUpdate then turns the stored holder back on every frame. Because
 * hiding happens inside the target_ call and showing happens in LateUpdate, which runs after every
 * Update, the newly chosen holder is the only one visible by the end of that frame.
 * scr_ChangeTarget_ToHolder drives the switching by calling the target_ methods on button clicks.
 */
using UnityEngine;

public class scr_Btn_Holder_Target : MonoBehaviour
{
    /// <summary>
    /// The holder that LateUpdate keeps active. It must be assigned before the first LateUpdate;
    /// Start does this through target_Clothes_L1.
    /// </summary>
    public GameObject Target_Holder;

    public GameObject Holder_Body;
    public GameObject Holder_Eyebrows;
    public GameObject Holder_Eyes;
    public GameObject Holder_Mouths;
    public GameObject Holder_Clothes_L1;
    
    public GameObject Holder_Glasses;
    public GameObject Holder_Headgear;
    public GameObject Holder_Neckwear;
    public GameObject Holder_HairShort;
    public GameObject Holder_HairLong;
    public GameObject Holder_HairLongTwo;
    public GameObject Holder_HairLongThree;
    public GameObject Holder_Hatwear;
    public GameObject Holder_Earrings;
    public GameObject Holder_EarringTwo;
    public GameObject Holder_Facial_Hair;

    // Start is called before the first frame update
    private void Start()
    {
        target_DeactivateAll();
        // Makes the clothes layer holder the starting panel. It stays hidden until the first
        // LateUpdate activates it.
        target_Clothes_L1();
    }

    // Update is called once per frame
    private void LateUpdate()
    {
        // This runs every frame, not once. So the current target reappears right after
        // target_DeactivateAll hides it, and anything else that deactivates it is undone on the
        // next LateUpdate.
        Target_Holder.SetActive(true);
    }
    
    /// <summary>
    /// Hides every holder, the current target included. Callers then reassign Target_Holder, so
    /// only that one is switched back on. Any holder field left unassigned in the Inspector makes
    /// this throw, which stops the switch part way.
    /// </summary>
    public void target_DeactivateAll()
    {
        Holder_Body.SetActive(false);
        Holder_Eyebrows.SetActive(false);
        Holder_Eyes.SetActive(false);
        Holder_Mouths.SetActive(false);
        Holder_Clothes_L1.SetActive(false);
        
        Holder_Glasses.SetActive(false);
        Holder_Headgear.SetActive(false);
        Holder_Neckwear.SetActive(false);
        Holder_HairShort.SetActive(false);
        Holder_HairLong.SetActive(false);
        Holder_HairLongTwo.SetActive(false);
        Holder_HairLongThree.SetActive(false);
        Holder_Hatwear.SetActive(false);
        Holder_Earrings.SetActive(false);
        Holder_EarringTwo.SetActive(false);
        Holder_Facial_Hair.SetActive(false);
    }
    /// <summary>
    /// Every target_ method follows the same two steps: hide all holders, then remember the new
    /// one. Nothing is shown here. Choosing the holder that is already current just hides it and
    /// lets LateUpdate show it again.
    /// </summary>
    public void target_Body()
    {
        target_DeactivateAll();
        Target_Holder = Holder_Body;
    }
    public void target_Eyebrows()
    {
        target_DeactivateAll();
        Target_Holder = Holder_Eyebrows;
    }
    public void target_Eyes()
    {
        target_DeactivateAll();
        Target_Holder = Holder_Eyes;
    }
    public void target_Mouths()
    {
        target_DeactivateAll();
        Target_Holder = Holder_Mouths;
    }
    public void target_Clothes_L1()
    {
        target_DeactivateAll();
        Target_Holder = Holder_Clothes_L1;
    }
    
    public void target_Glasses()
    {
        target_DeactivateAll();
        Target_Holder = Holder_Glasses;
    }
    public void target_Headgear()
    {
        target_DeactivateAll();
        Target_Holder = Holder_Headgear;
    }
    public void target_Neckwear()
    {
        target_DeactivateAll();
        Target_Holder = Holder_Neckwear;
    }
    public void target_HairShort()
    {
        target_DeactivateAll();
        Target_Holder = Holder_HairShort;
    }
    public void target_HairLong()
    {
        target_DeactivateAll();
        Target_Holder = Holder_HairLong;
    }
    public void target_HairLongTwo()
    {
        target_DeactivateAll();
        Target_Holder = Holder_HairLongTwo;
    }
    public void target_HairLongThree()
    {
        target_DeactivateAll();
        Target_Holder = Holder_HairLongThree;
    }
    public void target_Hatwear()
    {
        target_DeactivateAll();
        Target_Holder = Holder_Hatwear;
    }
    public void target_Earrings()
    {
        target_DeactivateAll();
        Target_Holder = Holder_Earrings;
    }
    public void target_EarringTwo()
    {
        target_DeactivateAll();
        Target_Holder = Holder_EarringTwo;
    }
    /// <summary>
    /// The last of the selectors. It behaves like the others and pairs with
    /// changeto_Holder_Facial_Hair in scr_ChangeTarget_ToHolder.
    /// </summary>
    public void target_Facial_Hair()
    {
        target_DeactivateAll();
        Target_Holder = Holder_Facial_Hair;
    }
}
