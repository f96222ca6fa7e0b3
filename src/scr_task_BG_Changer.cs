using UnityEngine;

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
