using System;
using System.IO;
using System.Runtime.InteropServices;
using UnityEngine;

public class SR_RenderCamera : MonoBehaviour
{
    /*Create one camera for it, and have it not view anything in your scene
     * Disable the Target Display parameter on that camera and do not add a Canvas as a child of the camera
     * Create an off-screen target RenderTexture and drag it into the camera's Target Texture parameter
     */

    [DllImport("__Internal", EntryPoint="ImageDownloader")]
    static extern void ImageDownloader(string str, string fn);

    public bool BuildForWindowsOrMac;
    public bool BuildForWebGL;
    public int FileCounter;

    public void Camera_Capture(Camera GivenCamera)
    {
        CamCapture(GivenCamera);
    }

    /// <summary>
    /// TargetCamera must have a targetTexture, since its size and pixels are read here.
    /// </summary>
    private void CamCapture(Camera TargetCamera)
    {
        RenderTexture currentRT;
        currentRT = RenderTexture.active;
        // ReadPixels copies from RenderTexture.active, so the camera's texture has to be active
        // before the render and read.
        RenderTexture.active = TargetCamera.targetTexture;
        TargetCamera.Render();

        Texture2D Image = new Texture2D(TargetCamera.targetTexture.width, TargetCamera.targetTexture.height);
        Image.ReadPixels(new Rect(0, 0, TargetCamera.targetTexture.width, TargetCamera.targetTexture.height), 0, 0);
        Image.Apply();
        // Put back the previously active texture so other rendering is not left reading from this
        // one.
        RenderTexture.active = currentRT;

        var Bytes = Image.EncodeToPNG();
        // The Texture2D is not freed on its own, and it is no longer needed once the PNG bytes
        // exist.
        Destroy(Image);

        if (BuildForWindowsOrMac)
        {
            try
            {
                if (!System.IO.Directory.Exists(Application.dataPath + "/MyAvatars/"))
                {
                    System.IO.Directory.CreateDirectory(Application.dataPath + "/MyAvatars/");
                }
            }
            catch (IOException ex)
            {
                Debug.Log(ex.Message + "Folder Might Not Exist");
            }

            // The name is month_day_year_hour_minute_second_counter, so FileCounter keeps two
            // captures in the same second from overwriting each other.
            File.WriteAllBytes(Application.dataPath + "/MyAvatars/" + System.DateTime.Now.Month + "_" + System.DateTime.Now.Day + "_" + System.DateTime.Now.Year + "_" +
                System.DateTime.Now.Hour + "_" + System.DateTime.Now.Minute + "_" + System.DateTime.Now.Second +
                "_" + FileCounter + ".png", Bytes);

            Application.OpenURL(Application.dataPath + "/MyAvatars/");
        }
        // This is not an else, so with both flags set one capture is both saved and downloaded.
        if(BuildForWebGL)
        {
            ImageDownloader(Convert.ToBase64String(Bytes), "MyAvatars.png");
        }
        FileCounter++;
    }

}
