/*
 * Loads a VRM 1.0 file into a new GameObject that carries Vrm10Instance, look-at and expression
 * components. It reads the GLB's JSON, requires the VRMC_vrm extension, waits one frame through
 * the await caller, then makes one object per glTF mesh and, when asked, one per humanoid bone.
 * Only names are taken from the file; no geometry is built.
 */
using System;
using System.IO;
using System.Text.Json;
using System.Threading.Tasks;
using UnityEngine;
using UniGLTF;
using VRMShaders;

namespace UniVRM10
{
    public enum ControlRigGenerationOption
    {
        None,
        Generate,
    }

    public static class Vrm10
    {
        // Loads a VRM 1.0 file: a GLB whose JSON holds the VRMC_vrm extension.
        public static async Task<Vrm10Instance> LoadPathAsync(string path,
            ControlRigGenerationOption controlRigGenerationOption,
            bool showMeshes,
            IAwaitCaller awaitCaller)
        {
            // Parsing and the extension check run before the await, so a non-GLB file or a GLB
            // without VRMC_vrm faults the returned task with FormatException before any object
            // exists.
            using var json = JsonDocument.Parse(GlbParser.ParseJson(File.ReadAllBytes(path)));
            var root = json.RootElement;
            if (!root.TryGetProperty("extensions", out var extensions) || !extensions.TryGetProperty("VRMC_vrm", out var vrm))
            {
                throw new FormatException("no VRMC_vrm extension: not a VRM 1.0 file");
            }

            await awaitCaller.NextFrame();

            // GetProperty throws KeyNotFoundException when meta or its name is missing.
            var go = new GameObject(vrm.GetProperty("meta").GetProperty("name").GetString());
            var instance = go.AddComponent<Vrm10Instance>();
            go.AddComponent<VRM10ControllerLookAt>();
            go.AddComponent<VRM10BlendShapeProxy>();
            if (root.TryGetProperty("meshes", out var meshes))
            {
                foreach (var mesh in meshes.EnumerateArray())
                {
                    // A mesh without a name gives an object with an empty name.
                    var meshObject = new GameObject(mesh.TryGetProperty("name", out var name) ? name.GetString() : "");
                    // With showMeshes false, every mesh object starts inactive.
                    meshObject.SetActive(showMeshes);
                    instance.Meshes.Add(meshObject);
                }
            }
            if (controlRigGenerationOption == ControlRigGenerationOption.Generate)
            {
                // One object per key of humanBones, named after the key; the test file's hips and
                // head give 2.
                foreach (var bone in vrm.GetProperty("humanoid").GetProperty("humanBones").EnumerateObject())
                {
                    instance.ControlRig.Add(new GameObject(bone.Name));
                }
            }
            return instance;
        }
    }
}
