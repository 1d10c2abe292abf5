/*
 * Reads a BVH text file into a new HumanPoseTransfer's motion fields: joint names and the total
 * channel count come from the HIERARCHY part, then frame count, frame time and one row of floats
 * per frame from the MOTION part. A file that fails to parse, or parses but disagrees with itself,
 * gives null and creates no object.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

namespace UniHumanoid
{
    public static class UniHumanoidLoader
    {
        // Loads a BVH motion; null when the file can't be read or isn't BVH.
        public static HumanPoseTransfer Load(string path)
        {
            try
            {
                // Lines are trimmed and blank ones dropped, so HIERARCHY and MOTION must each
                // stand alone on a line, and the two lines after MOTION are taken as the Frames
                // and Frame Time lines.
                var lines = File.ReadAllLines(path).Select(x => x.Trim()).Where(x => x.Length > 0).ToList();
                var motion = lines.IndexOf("MOTION");
                // The check motion < 1 also covers -1, a file with no MOTION line.
                if (motion < 1 || lines[0] != "HIERARCHY")
                {
                    return null;
                }

                var joints = new List<string>();
                var channels = 0;
                // The whole hierarchy is one token sequence starting after HIERARCHY; braces and
                // words such as End and Site match no case and are stepped over one at a time.
                var tokens = Words(string.Join(" ", lines.Take(motion)));
                for (int i = 1; i < tokens.Length; ++i)
                {
                    switch (tokens[i])
                    {
                        case "ROOT":
                        case "JOINT":
                            joints.Add(tokens[++i]);
                            break;
                        // Skipping the three numbers keeps them, End Site offsets included, from
                        // being read as keywords.
                        case "OFFSET":
                            i += 3;
                            break;
                        // Adds n and skips the n channel names; the test file's two blocks of 3
                        // give channels = 6.
                        case "CHANNELS":
                            var count = int.Parse(tokens[++i]);
                            channels += count;
                            i += count;
                            break;
                    }
                }

                // Value throws FormatException when the prefix is missing; the remainder keeps its
                // leading space, which int.Parse and float.Parse accept.
                var frameCount = int.Parse(Value(lines[motion + 1], "Frames:"));
                var frameTime = Parse(Value(lines[motion + 2], "Frame Time:"));
                // Every remaining line is a frame row, parsed with the invariant culture so 0.5
                // reads the same under any locale.
                var values = lines.Skip(motion + 3).Select(x => Words(x).Select(Parse).ToArray()).ToArray();
                // Frames: 2 with rows of 6 and 5 values, where 6 channels are declared, is refused
                // here.
                if (joints.Count == 0 || values.Length != frameCount || values.Any(x => x.Length != channels))
                {
                    return null;
                }

                var transfer = new GameObject(Path.GetFileNameWithoutExtension(path)).AddComponent<HumanPoseTransfer>();
                transfer.JointNames = joints;
                transfer.FrameCount = frameCount;
                transfer.FrameTime = frameTime;
                transfer.Values = values;
                return transfer;
            }
            catch (Exception e) when (e is IOException or UnauthorizedAccessException or FormatException
                or OverflowException or ArgumentException or IndexOutOfRangeException)
            {
                // A missing Frames line throws ArgumentOutOfRangeException, an ArgumentException,
                // and a CHANNELS count running past the tokens throws IndexOutOfRangeException;
                // both end up here, while other exception types reach the caller.
                return null;
            }
        }

        /// <summary>
        /// A null separator array splits on any whitespace.
        /// </summary>
        static string[] Words(string text) => text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);

        static string Value(string line, string key)
        {
            if (!line.StartsWith(key))
            {
                throw new FormatException($"BVH: expected {key}");
            }
            return line.Substring(key.Length);
        }

        static float Parse(string value) => float.Parse(value, CultureInfo.InvariantCulture);
    }
}
