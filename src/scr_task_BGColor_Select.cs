using UnityEngine;

/// <summary>
/// A palette swatch. Each instance is meant to have one colour flag ticked. If several are ticked,
/// each matching method runs in the order below and Black, being last, wins.
/// </summary>
public class scr_task_BGColor_Select : MonoBehaviour
{
    // Add up to Targeted Material component of the target you wish to alter the color on.
    public scr_task_BG_Changer targetting_BG_Changer;
    
    /// <summary>
    /// These flags only choose which bg_ method a click calls on targetting_BG_Changer.
    /// </summary>
    public bool Original;
    public bool Yellow;
    public bool Green;
    public bool LimeGreen;
    public bool Cyan;
    public bool Blue;
    public bool Violet;
    public bool Purple;
    public bool Magenta;
    public bool Red;
    public bool Grey;
    public bool White;
    public bool Black;

    // Mouse Click
    void OnMouseDown()
    {
        // prevent change if rainbow is active
        if (targetting_BG_Changer.ChangeBackground) 
        {
            
            // Original
            if (Original) 
            {                
                // Apply to targeted BG color
                targetting_BG_Changer.bg_Original();
                
            } // End Original
            
            // Yellow
            if (Yellow) 
            {                
                // Apply to targeted BG color
                targetting_BG_Changer.bg_Yellow();
                
            } // End Yellow
            
            // Green
            if (Green) 
            {                
                // Apply to targeted BG color
                targetting_BG_Changer.bg_Green();
                
            } // End Green
            
            // LimeGreen
            if (LimeGreen) 
            {                
                // Apply to targeted BG color
                targetting_BG_Changer.bg_LimeGreen();
                
            } // End LimeGreen
            

            // Cyan
            if (Cyan) 
            {                
                // Apply to targeted BG color
                targetting_BG_Changer.bg_Cyan();
                
            } // End Cyan
            
            // Blue
            if (Blue) 
            {                
                // Apply to targeted BG color
                targetting_BG_Changer.bg_Blue();
                
            } // End Blue
            
            // Violet
            if (Violet) 
            {                
                // Apply to targeted BG color
                targetting_BG_Changer.bg_Violet();
                
            } // End Violet
            
            // Purple
            if (Purple) 
            {                
                // Apply to targeted BG color
                targetting_BG_Changer.bg_Purple();
                
            } // End Purple
            
            // Magenta
            if (Magenta) 
            {                
                // Apply to targeted BG color
                targetting_BG_Changer.bg_Magenta();
                
            } // End Magenta
            
            // Red
            if (Red) 
            {                
                // Apply to targeted BG color
                targetting_BG_Changer.bg_Red();
                
            } // End Red
            
            // Grey
            if (Grey) 
            {                
                // Apply to targeted BG color
                targetting_BG_Changer.bg_Grey();
                
            } // End Grey
            
            // White
            if (White) 
            {                
                // Apply to targeted BG color
                targetting_BG_Changer.bg_White();
                
            } // End White
            
            // Black
            if (Black) 
            {                
                // Apply to targeted BG color
                targetting_BG_Changer.bg_Black();
                
            } // End Black
            
        } // End Changeable BG
        
    } // End OnMouseDown
    
} // End scr_task_BGColor_Select
