using UnityEngine;

namespace UniVRM10.FirstPersonSample
{
    // The face camera, which a loaded model's eyes follow.
    public class VRM10LookTarget : MonoBehaviour
    {
    }
}
