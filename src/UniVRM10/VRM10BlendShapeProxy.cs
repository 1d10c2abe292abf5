/*
 * Holds one float per expression preset: AccumulateValue adds to it, and GetValue reads it, giving
 * 0 for a preset never set.
 */
using System.Collections.Generic;
using UnityEngine;

namespace UniVRM10
{
    public enum BlendShapePreset
    {
        Neutral,
    }

    public class VRM10BlendShapeProxy : MonoBehaviour
    {
        readonly Dictionary<BlendShapePreset, float> m_values = new Dictionary<BlendShapePreset, float>();

        public void AccumulateValue(BlendShapePreset preset, float value)
        {
            // Two calls adding 0.5 leave 1.
            m_values[preset] = GetValue(preset) + value;
        }

        public float GetValue(BlendShapePreset preset)
        {
            return m_values.TryGetValue(preset, out var value) ? value : 0;
        }
    }
}
