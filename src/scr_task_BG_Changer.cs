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

/// <summary>
/// Owns the palette. It keeps the snapshot camera's background equal to the main camera's, so saved
/// images show the chosen colour.
/// </summary>
public class scr_task_BG_Changer : MonoBehaviour 
{
    /// <summary>
    /// Swatch clicks are ignored until this object has been clicked once, and that click also
    /// clears the coloring targets' state. Nothing shown here sets the flag back to false.
    /// </summary>
    public bool ChangeBackground;
    
    /// <summary>
    /// Both cameras must be assigned. Every bg_ method writes to both of them.
    /// </summary>
    public Camera TargetCamera;
    public Camera SnapshotCamera;
    
    /// <summary>
    /// Overwritten in Start with the main camera's starting background, so any value set in the
    /// Inspector is lost. bg_Original then restores that starting colour.
    /// </summary>
    public Color Original;
    public Color Yellow;
    public Color Green;
    public Color LimeGreen;
   
    public Color Cyan;
    public Color Blue;
    public Color Violet;
    public Color Purple;
    public Color Magenta;
    public Color Red;
    public Color Grey;
    public Color White;
    public Color Black;
    
    public scr_Color_Target ColoringTargets;

    // Use this for initialization
    void Start () 
    {
        // Get background color of camera and stores it
        Original = TargetCamera.backgroundColor;
        
        // Default snapshot cameras background
        SnapshotCamera.backgroundColor = TargetCamera.backgroundColor;
        
    } // End Start


    // Mouse Click
    void OnMouseDown()
    {
        // Allowed to change background color
        ChangeBackground = true;
        
        // Disable Rainbow
        ColoringTargets.booleans_Clear();
        
    } // End OnMouseDown



    // Change background color
    public void bg_Original()
    {
        // Set targeted camera's background to original color
        TargetCamera.backgroundColor = Original;
        
        // Update Snapshot Camera Color
        SnapshotCamera.backgroundColor = TargetCamera.backgroundColor;
        
    } // End bg_Original

    // Change background color
    public void bg_Yellow()
    {
        // Set targeted camera's background to yellow
        TargetCamera.backgroundColor = Yellow;
        
        // Update Snapshot Camera Color
        SnapshotCamera.backgroundColor = TargetCamera.backgroundColor;
        
    } // End bg_yellow
    
    // Change background color
    public void bg_Green()
    {
        // Set targeted camera's background to green
        TargetCamera.backgroundColor = Green;
        
        // Update Snapshot Camera Color
        SnapshotCamera.backgroundColor = TargetCamera.backgroundColor;
        
    } // End bg_Green
    
    // Change background color
    public void bg_LimeGreen()
    {
        // Set targeted camera's background to Lime Green
        TargetCamera.backgroundColor = LimeGreen;
        
        // Update Snapshot Camera Color
        SnapshotCamera.backgroundColor = TargetCamera.backgroundColor;
        
    } // End bg_Lime Green
    
    // Change background color
    public void bg_Cyan()
    {
        // Set targeted camera's background to cyan
        TargetCamera.backgroundColor = Cyan;
        
        // Update Snapshot Camera Color
        SnapshotCamera.backgroundColor = TargetCamera.backgroundColor;
        
    } // End bg_Cyan
    
    // Change background color
    public void bg_Blue()
    {
        // Set targeted camera's background to blue
        TargetCamera.backgroundColor = Blue;
        
        // Update Snapshot Camera Color
        SnapshotCamera.backgroundColor = TargetCamera.backgroundColor;
        
    } // End bg_Blue
    
    // Change background color
    public void bg_Violet()
    {
        // Set targeted camera's background to violet
        TargetCamera.backgroundColor = Violet;
        
        // Update Snapshot Camera Color
        SnapshotCamera.backgroundColor = TargetCamera.backgroundColor;
        
    } // End bg_Violet
    
    // Change background color
    public void bg_Purple()
    {
        // Set targeted camera's background to Purple
        TargetCamera.backgroundColor = Purple;
        
        // Update Snapshot Camera Color
        SnapshotCamera.backgroundColor = TargetCamera.backgroundColor;
        
    } // End bg_Purple
    
    // Change background color
    public void bg_Magenta()
    {
        // Set targeted camera's background to magenta
        TargetCamera.backgroundColor = Magenta;
        
        // Update Snapshot Camera Color
        SnapshotCamera.backgroundColor = TargetCamera.backgroundColor;
        
    } // End bg_Magenta
    
    // Change background color
    public void bg_Red()
    {
        // Set targeted camera's background to red
        TargetCamera.backgroundColor = Red;
 
        // Update Snapshot Camera Color
        SnapshotCamera.backgroundColor = TargetCamera.backgroundColor;
       
    } // End bg_Red
    
    // Change background color
    public void bg_Grey()
    {
        // Set targeted camera's background to grey
        TargetCamera.backgroundColor = Grey;
        
        // Update Snapshot Camera Color
        SnapshotCamera.backgroundColor = TargetCamera.backgroundColor;
        
    } // End bg_Grey
    
    // Change background color
    public void bg_White()
    {
        // Set targeted camera's background to white
        TargetCamera.backgroundColor = White;

        // Update Snapshot Camera Color
        SnapshotCamera.backgroundColor = TargetCamera.backgroundColor;
        
    } // End bg_White
    
    // Change background color
    public void bg_Black()
    {
        // Set targeted camera's background to black
        TargetCamera.backgroundColor = Black;
        
        // Update Snapshot Camera Color
        SnapshotCamera.backgroundColor = TargetCamera.backgroundColor;
        
    } // End bg_Black
    
} // End scr_task_BG_Changer
