using UnityEngine;

public class scr_Save_Avatar : MonoBehaviour 
{
    /// <summary>
    /// The component that performs the capture. Its GameObject must also carry a Camera, which is
    /// passed to the capture call.
    /// </summary>
    public SR_RenderCamera SnapshotCamera;

    // Mouse Click - Save Avatar
    void OnMouseDown()
    {
        SnapshotCamera.Camera_Capture( SnapshotCamera.gameObject.GetComponent<Camera>() );

    } // End OnMouseDown
    
} // End scr_Save_Avatar
