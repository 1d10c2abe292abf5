using System.Collections.Generic;
using UnityEngine;

namespace UniVRM10
{
    public class Vrm10Instance : MonoBehaviour
    {
        public List<GameObject> Meshes = new List<GameObject>();

        // One object per humanoid bone, when the loader generated a control rig.
        public List<GameObject> ControlRig = new List<GameObject>();
    }
}
