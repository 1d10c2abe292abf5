using System.Collections.Generic;
using UnityEngine;

namespace UniHumanoid
{
    public class HumanPoseTransfer : MonoBehaviour
    {
        // Where the pose comes from: a motion's HumanPoseTransfer or a model's expressions.
        public MonoBehaviour Source { get; private set; }

        // The motion this object carries, when it was loaded from BVH: one value a channel a frame.
        public List<string> JointNames;
        public int FrameCount;
        public float FrameTime;
        public float[][] Values;

        public void SetSource(MonoBehaviour source)
        {
            Source = source;
        }
    }
}
