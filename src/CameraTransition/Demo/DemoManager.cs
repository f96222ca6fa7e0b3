using UnityEngine;

namespace CameraTransition.Demo 
{
    public class DemoManager : MonoBehaviour
    {
        public float FadeTime = 2f;
        public float TimeBetweenFades = 3f;
        private float timer;
        private int cameraIndex = 0;
        public bool FadeFinished = false;
        public CameraTransitionManager CameraManager; //drag the attached transition camera here
        public Camera[] Cameras; //the cameras to fade between.

        private void Start()
        {
            timer = TimeBetweenFades;
        }

        private void Update()
        {
            // Fewer than two cameras leaves nothing to fade between, so the cycle never starts.
            if (Cameras.Length < 2) { return; } //not enough cameras set
            // FadeFinished is public and nothing here sets it: the Inspector can set it to stop the
            // cycle, and clear it to go on.
            if (FadeFinished) { return; }

            if(FadeFinished == false)
            {
                timer -= Time.deltaTime;

                if (timer < 0f)
                {
                    // This wait covers the fade plus the pause, e.g. 2 + 3 = 5 seconds.
                    timer = FadeTime + TimeBetweenFades;

                    var fromCamera = Cameras[cameraIndex];
                    // Wraps around, so with three cameras the index runs 0, 1, 2, 0.
                    cameraIndex = (cameraIndex + 1) % Cameras.Length;
                    var toCamera = Cameras[cameraIndex];

                    CameraManager.DissolveBetween(fromCamera, toCamera, FadeTime);
                }
            }
        }
    }
}
