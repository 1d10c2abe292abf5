/*
 * A Unity component that connects two canvas buttons to runtime loading of a VRM 1.0 model or a
 * BVH motion file. Start puts the target's expression to Neutral and registers both click
 * handlers. A loaded VRM's look-at is aimed at the face camera, and its blend-shape proxy is
 * passed to m_source; a loaded BVH replaces m_source's source instead.
 */
using System;
using System.Threading.Tasks;
using System.IO;

using UnityEngine;
using UnityEngine.UI;
using UniGLTF;
using VRMShaders;
using UniHumanoid;

namespace UniVRM10.FirstPersonSample
{
    public class VRM10RuntimeLoader : MonoBehaviour
    {
        public VRM10CanvasManager m_canvas;
        public VRM10LookTarget m_faceCamera;

        public HumanPoseTransfer m_source;
        public HumanPoseTransfer m_target;

        void SetupTarget(HumanPoseTransfer target)
        {
            // Adds a weight of 1 to the Neutral preset, so the target starts with a neutral
            // expression.
            target.GetComponent<VRM10BlendShapeProxy>().AccumulateValue(BlendShapePreset.Neutral, 1);
        }

        private void Start()
        {
            SetupTarget(m_target);
            m_canvas.LoadVRMButton.onClick.AddListener(LoadVRMClicked);
            m_canvas.LoadBVHButton.onClick.AddListener(LoadBVHClicked);
        }

        async void LoadVRMClicked()
        {
            var path = await m_canvas.GetPathAsync("load vrm 1.0", "*.vrm");

            // Nothing is loaded when the picker returns a null or empty path.
            if (!String.IsNullOrEmpty(path))
            {
                var vrm10Instance = await LoadAsync(
                    path, m_canvas.AwaitCaller);
                vrm10Instance.GetComponent<VRM10ControllerLookAt>().Target = m_faceCamera;
                m_source.SetSource(vrm10Instance.GetComponent<VRM10BlendShapeProxy>());
            }
        }

        private async Task<Vrm10Instance> LoadAsync(string path, IAwaitCaller awaitCaller)
        {
            // Loaded meshes start hidden (showMeshes: false) and are shown once the model is loaded;
            // a control rig is generated for the model.
            var instance = await Vrm10.LoadPathAsync(path,
                controlRigGenerationOption: ControlRigGenerationOption.Generate,
                showMeshes: false,
                awaitCaller: awaitCaller
            );
            instance.Meshes.ForEach(x => x.SetActive(true));
            return instance;
        }

        void LoadBVHClicked()
        {
            // LoadBvh is passed as the callback that receives the chosen path.
            m_canvas.ChooseReadPathAsync("Choose BVH File", "bvh", LoadBvh);
        }

        void LoadBvh(string path)
        {
            HumanPoseTransfer src = UniHumanoidLoader.Load(path);
            // A null result leaves m_source with its previous source.
            if (src == null)
            {
                return;
            }

            m_source.SetSource(src);
        }
    }
}
