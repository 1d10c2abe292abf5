// Does the engine's part for the first person sample scene: builds its objects, sends Start, then
// clicks the canvas button for each word on the command line (vrm, bvh).
using System;
using UnityEngine;
using UnityEngine.UI;
using UniHumanoid;
using UniVRM10;
using UniVRM10.FirstPersonSample;

// The stub engine builds components with new T() and fills in nothing, so every field the loader
// reads is set here before Start is sent.
var canvas = new GameObject("Canvas").AddComponent<VRM10CanvasManager>();
canvas.LoadVRMButton = new GameObject("LoadVRMButton").AddComponent<Button>();
canvas.LoadBVHButton = new GameObject("LoadBVHButton").AddComponent<Button>();
var target = new GameObject("Target");
var loader = new GameObject("VRM10RuntimeLoader");
var scene = loader.AddComponent<VRM10RuntimeLoader>();
scene.m_canvas = canvas;
scene.m_faceCamera = new GameObject("FaceCamera").AddComponent<VRM10LookTarget>();
scene.m_source = new GameObject("Source").AddComponent<HumanPoseTransfer>();
scene.m_target = target.AddComponent<HumanPoseTransfer>();
target.AddComponent<VRM10BlendShapeProxy>();

// The buttons were made here with empty onClick events, so a click does something only through
// listeners added while Start runs; the loop below relies on Start coming first.
loader.SendMessage("Start");
// GetValue gives 0 for a preset never accumulated, so the 1 that the tests expect here comes from
// accumulation done during Start.
Console.WriteLine($"target Neutral: {target.GetComponent<VRM10BlendShapeProxy>().GetValue(BlendShapePreset.Neutral)}");

foreach (var word in args)
{
    // Any other word throws before its click and ends the run, after the lines for earlier words
    // have been printed.
    var button = word switch
    {
        "vrm" => canvas.LoadVRMButton,
        "bvh" => canvas.LoadBVHButton,
        _ => throw new ArgumentException($"no button for {word}: vrm or bvh"),
    };
    // GetPathAsync returns a finished task and ImmediateCaller.NextFrame a completed one, so
    // awaits on them continue at once inside Invoke, and the next line sees this click's result.
    button.onClick.Invoke();
    // A cancelled dialog or a refused file leaves Source as it was, so the previous line is
    // printed again; TrueForAll is true on an empty list, so a model with no meshes prints hidden.
    Console.WriteLine(scene.m_source.Source switch
    {
        HumanPoseTransfer motion => $"source: motion {motion.gameObject.name}, {motion.JointNames.Count} joints, {motion.FrameCount} frames",
        VRM10BlendShapeProxy model => $"source: model {model.gameObject.name}, looking at {model.GetComponent<VRM10ControllerLookAt>().Target.gameObject.name}, "
            + $"meshes {(model.GetComponent<Vrm10Instance>().Meshes.TrueForAll(x => !x.activeSelf) ? "hidden" : "shown")}, "
            + $"control rig {model.GetComponent<Vrm10Instance>().ControlRig.Count} bones",
        _ => "source: none",
    });
}
