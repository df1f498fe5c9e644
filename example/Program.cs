// Does the engine's part for AnimCam: builds the camera, starts it, runs three moves.
using System;
using System.Globalization;
using UnityEngine;

float velocity = args.Length > 0 ? float.Parse(args[0], CultureInfo.InvariantCulture) : 0.1f;
AnimCam cam = Rig.Build(velocity);
foreach (string view in new[] { "initial", "final", "end-phase" })
{
    cam._endFase = view == "end-phase";
    int frames = Rig.Run(cam);
    Console.WriteLine($"{view} view: {frames} frames, position {cam.transform.position}, size {cam.GetComponent<Camera>().orthographicSize}, _Out {cam._Out}");
}

public static class Rig
{
    // The first two moves cover a distance of 1.
    public static AnimCam Build(float velocity)
    {
        var camera = new GameObject();
        camera.transform.position = new Vector3(0, 0, -10);
        camera.AddComponent<Camera>().orthographicSize = 5;
        AnimCam cam = camera.AddComponent<AnimCam>();
        cam._SizeInitial = 4;
        cam._SizeFinal = 6;
        cam._velocity = velocity;
        cam._InitialPosition = Target(1, 0, -10);
        cam._FinalPosition = Target(1, 1, -10);
        cam._FinalPositionENDFASE = Target(3, 2, -10);
        camera.SendMessage("Start");
        return cam;
    }

    private static GameObject Target(float x, float y, float z)
    {
        var target = new GameObject();
        target.transform.position = new Vector3(x, y, z);
        return target;
    }

    // Triggers a move and runs frames until it ends, at most 1000.
    public static int Run(AnimCam cam)
    {
        cam._Anim = true;
        int frames = 0;
        for (; cam._Anim && frames < 1000; frames++)
            cam.gameObject.SendMessage("Update");
        return frames;
    }
}
