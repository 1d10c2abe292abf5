using UnityEngine;

namespace UniVRM10
{
    public class VRM10ControllerLookAt : MonoBehaviour
    {
        // What the model's eyes follow.
        public Component Target;
    }
}
