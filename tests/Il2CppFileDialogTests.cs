/*
 * Calls the game's dialog class through its interop class and compares with the game's own type,
 * aliased Game. The tests cover the filter string, the fields that the record's constructor sets,
 * written fields read back, the dialogs' results through the example program, and an exception
 * thrown inside the game's code.
 */
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.Runtime;
using Il2CppUniVRM10.FirstPersonSample;
using Xunit;
using Game = UniVRM10.FirstPersonSample.VRM10FileDialogForWindows;

namespace Tests
{
    public class Il2CppFileDialogTests
    {
        [Fact]
        public void FilterReturnsTheGamesFilterString()
        {
            Assert.Equal("vrm files\0*.vrm\0glb files\0*.glb\0\0", VRM10FileDialogForWindows.Filter("vrm files", "*.vrm", "glb files", "*.glb"));
        }

        [Fact]
        public void OpenFileNameReadsTheGamesConstructionAndWrittenFields()
        {
            var ofn = new VRM10FileDialogForWindows.OpenFileName();
            // structSize has to equal the marshalled size of the game's record, as its constructor
            // computed it.
            Assert.Equal(Marshal.SizeOf<Game.OpenFileName>(), ofn.structSize);
            Assert.Equal(260, ofn.maxFile);
            Assert.Equal(new string('\0', 260), ofn.file);

            ofn.title = "open VRM";
            ofn.flags = 0x80000;
            // A negative short and a flag value written through the interop class read back
            // unchanged, and maxFile keeps its constructor value.
            ofn.fileOffset = -2;
            Assert.Equal(("open VRM", 0x80000, (short)-2, 260), (ofn.title, ofn.flags, ofn.fileOffset, ofn.maxFile));
        }

        [Fact]
        public void DialogsReturnTheChosenPathsAndNothingOnCancel()
        {
            Assert.Equal(new[] { "open: /models/a.vrm", "save: /models/b.vrm" }, Files.Run("Il2CppFileDialog", "/models/a.vrm\n/models/b.vrm\n"));
            Assert.Equal(new[] { "open: nothing chosen", "save: nothing chosen" }, Files.Run("Il2CppFileDialog", "\n"));
        }

        [Fact]
        public void AnExceptionOfTheGamesCodeSurfacesWithItsText()
        {
            var e = Assert.Throws<Il2CppException>(() => VRM10FileDialogForWindows.Filter("vrm files"));
            // Filter with one argument reads filters[1] past the end; the message carries the game
            // exception's full type name and its text.
            Assert.Equal("System.IndexOutOfRangeException: Index was outside the bounds of the array.", e.Message);
        }
    }
}
