using UnityEngine;

namespace CameraTransition
{
    /// <summary>
    /// Sits on the transition camera. DissolveBetween has both cameras render into textures of the
    /// screen's size, and OnGUI draws the first camera's texture with the second's over it, more
    /// opaque as the fade time passes.
    /// </summary>
    public class CameraTransitionManager : MonoBehaviour
    {
        private Camera fromCamera;
        private Camera toCamera;
        private RenderTexture fromTexture;
        private RenderTexture toTexture;
        private float fadeTime;
        private float timePassed;
        private bool fading;

        public void DissolveBetween(Camera from, Camera to, float time)
        {
            fromCamera = from;
            toCamera = to;
            fadeTime = time;
            timePassed = 0f;

            fromTexture = new RenderTexture(Screen.width, Screen.height, 24);
            toTexture = new RenderTexture(Screen.width, Screen.height, 24);
            fromCamera.targetTexture = fromTexture;
            toCamera.targetTexture = toTexture;
            toCamera.enabled = true;
            fading = true;
        }

        private void Update()
        {
            if (!fading) { return; }

            timePassed += Time.deltaTime;
            if (timePassed >= fadeTime)
            {
                // The fade is done: the second camera draws to the screen again and the first is
                // switched off.
                fromCamera.targetTexture = null;
                toCamera.targetTexture = null;
                fromCamera.enabled = false;
                fromTexture.Release();
                toTexture.Release();
                fading = false;
            }
        }

        private void OnGUI()
        {
            if (!fading) { return; }

            var screen = new Rect(0, 0, Screen.width, Screen.height);
            GUI.color = Color.white;
            GUI.DrawTexture(screen, fromTexture);
            GUI.color = new Color(1f, 1f, 1f, timePassed / fadeTime);
            GUI.DrawTexture(screen, toTexture);
            GUI.color = Color.white;
        }
    }
}
