using System;
using System.Threading.Tasks;
using UniHumanoid;
using UniVRM10;
using VRMShaders;
using Xunit;

namespace Tests
{
    public class FirstPersonSampleTests
    {
        static string[] Scene(string input, params string[] clicks) => Files.Run("FirstPersonSample", input, clicks);

        [Fact]
        public void StartSetsTheTargetsNeutralExpression()
        {
            Assert.Equal(new[] { "target Neutral: 1" }, Scene(""));
        }

        [Fact]
        public void LoadVrmLinksTheModelLookingAtTheFaceCamera()
        {
            // The made VRM's meta name and its two humanBones entries give the model name and 2
            // bones.
            Assert.Equal("source: model Alicia, looking at FaceCamera, meshes shown, control rig 2 bones",
                Scene(Files.Vrm() + "\n", "vrm")[1]);
        }

        [Fact]
        public void LoadBvhLinksTheMotion()
        {
            var bvh = Files.Bvh();
            Assert.Equal($"source: motion {System.IO.Path.GetFileNameWithoutExtension(bvh)}, 2 joints, 2 frames",
                Scene(bvh + "\n", "bvh")[1]);
        }

        [Fact]
        public void CancelAndABrokenBvhLeaveTheSourceAsItWas()
        {
            // Clicks bvh, vrm, bvh, bvh with inputs of a good BVH, two empty lines and a BVH with
            // 3-value rows; every click after the first has to leave the printed source unchanged.
            var lines = Scene(Files.Bvh() + "\n\n\n" + Files.Bvh("0 1 2\n") + "\n", "bvh", "vrm", "bvh", "bvh");
            Assert.Equal(new[] { lines[1], lines[1], lines[1] }, lines[2..]);
            Assert.StartsWith("source: motion", lines[1]);
        }

        [Fact]
        public async Task VrmLoaderRefusesAGlbWithoutVrmAndANonGlbFile()
        {
            foreach (var path in new[] { Files.Glb("{\"asset\":{\"version\":\"2.0\"}}"), Files.Bvh() })
            {
                // A GLB without VRMC_vrm and a BVH text file, which lacks the glTF magic, both
                // fail with FormatException.
                await Assert.ThrowsAsync<FormatException>(() => Vrm10.LoadPathAsync(path, ControlRigGenerationOption.Generate, false, new ImmediateCaller()));
            }
        }

        [Theory]
        [InlineData("0 1 2 3 4 5\n")]
        [InlineData("0 1 2 3 4 5\n6 7 8 9 10\n")]
        public void BvhWhoseRowsDontMatchFramesOrChannelsIsRefused(string rows)
        {
            Assert.Null(UniHumanoidLoader.Load(Files.Bvh(rows)));
        }
    }
}
