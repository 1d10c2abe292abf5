/*
 * Writes test inputs to uniquely named files in the temp folder: a GLB built around given JSON, a
 * small VRM 1.0 with two meshes and two humanoid bones, and a BVH with two joints. Run starts an
 * example's built program under dotnet, feeds it the given standard input, fails the test with the
 * error output on a non-zero exit code, and returns the non-empty output lines.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace Tests
{
    // Small files made for the tests, and runs of the examples answered on standard input.
    static class Files
    {
        public static string Write(string extension, byte[] bytes)
        {
            // A new Guid per call gives each file its own name.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
            File.WriteAllBytes(path, bytes);
            return path;
        }

        public static string Write(string extension, string text) => Write(extension, Encoding.UTF8.GetBytes(text));

        public static string Glb(string json)
        {
            // GLB chunks are padded to four bytes with spaces, so 37 characters of JSON become 40.
            var chunk = Encoding.UTF8.GetBytes(json.PadRight((json.Length + 3) / 4 * 4));
            var glb = new MemoryStream();
            var writer = new BinaryWriter(glb);
            writer.Write(Encoding.ASCII.GetBytes("glTF"));
            // Version 2, then a total length of 20 bytes plus the chunk (the 12-byte header and
            // the 8-byte chunk header), then the chunk's length and type; BinaryWriter writes ints
            // little-endian, as GlbParser reads them.
            writer.Write(2);
            writer.Write(20 + chunk.Length);
            writer.Write(chunk.Length);
            writer.Write(Encoding.ASCII.GetBytes("JSON"));
            writer.Write(chunk);
            return Write(".vrm", glb.ToArray());
        }

        public static string Vrm() => Glb("{\"asset\":{\"version\":\"2.0\"},\"meshes\":[{\"name\":\"Body\"},{\"name\":\"Face\"}],"
            + "\"extensions\":{\"VRMC_vrm\":{\"meta\":{\"name\":\"Alicia\"},\"humanoid\":{\"humanBones\":{\"hips\":{\"node\":0},\"head\":{\"node\":1}}}}}}");

        /// <summary>
        /// Two joints of 3 channels each and Frames: 2; the default rows fit, and other rows let
        /// tests break the frame or channel count.
        /// </summary>
        public static string Bvh(string rows = "0 1 2 3 4 5\n6 7 8 9 10 11\n") => Write(".bvh",
            "HIERARCHY\nROOT Hips\n{\n OFFSET 0 0 0\n CHANNELS 3 Xposition Yposition Zposition\n JOINT Head\n {\n  OFFSET 0 1 0\n"
            + "  CHANNELS 3 Zrotation Xrotation Yrotation\n  End Site\n  {\n   OFFSET 0 1 0\n  }\n }\n}\nMOTION\nFrames: 2\nFrame Time: 0.5\n" + rows);

        // Runs an example's built program with the given lines on its standard input; its output lines.
        public static string[] Run(string program, string input, params string[] args)
        {
            var start = new ProcessStartInfo("dotnet") { RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
            start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, program + ".dll"));
            args.ToList().ForEach(start.ArgumentList.Add);
            using var process = Process.Start(start);
            process.StandardInput.Write(input);
            process.StandardInput.Close();
            // Standard error is read asynchronously while standard output is read to the end, so
            // neither pipe fills up and blocks the child.
            var error = process.StandardError.ReadToEndAsync();
            var output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            Assert.True(process.ExitCode == 0, error.Result);
            // Empty entries are dropped, so blank lines never appear among the results.
            return output.Split('\n', StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
