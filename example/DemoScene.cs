// The start: the camera demo scene, built in code. Three cameras of three background colours, the
// transition camera and the DemoManager that fades between them.
using System.Collections.Generic;
using System.Linq;
using CameraTransition;
using CameraTransition.Demo;
using UnityEngine;

public static class DemoScene
{
    public static List<GameObject> Build()
    {
        var scene = new SceneBuilder();
        var backgrounds = new[] { new Color(1f, 0f, 0f), new Color(0f, 1f, 0f), new Color(0f, 0f, 1f) };
        var cameras = backgrounds.Select((background, i) => scene.Add<Camera>("Camera_" + "ABC"[i])).ToArray();
        for (int i = 0; i < cameras.Length; i++)
        {
            cameras[i].backgroundColor = backgrounds[i];
            cameras[i].enabled = i == 0;
        }

        var transition = scene.Make("TransitionCamera");
        transition.AddComponent<Camera>();
        var manager = scene.Add<DemoManager>("DemoManager");
        manager.FadeTime = 2f;
        manager.TimeBetweenFades = 3f;
        manager.Cameras = cameras;
        manager.CameraManager = transition.AddComponent<CameraTransitionManager>();
        return scene.Objects;
    }
}
