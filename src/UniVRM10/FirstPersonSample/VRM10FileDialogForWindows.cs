/*
 * Wraps the Windows open and save file dialogs: each fills an OpenFileName record shaped like the
 * native OPENFILENAME, with a NUL-separated filter and a 260-character path buffer, passes it to
 * the Comdlg32 call and reads the chosen path back from the same record. Both return null when the
 * call reports false, as on Cancel.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace UniVRM10.FirstPersonSample
{
    // Windows' common file dialogs (Comdlg32.dll).
    public static class VRM10FileDialogForWindows
    {
        /// <summary>
        /// The marshaller lays fields out in declaration order, so this order has to match the
        /// native structure field for field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public class OpenFileName
        {
            public int structSize;
            public IntPtr dlgOwner;
            public IntPtr instance;
            public string filter;
            public string customFilter;
            public int maxCustFilter;
            public int filterIndex;
            public string file;
            public int maxFile;
            public string fileTitle;
            public int maxFileTitle;
            public string initialDir;
            public string title;
            public int flags;
            public short fileOffset;
            public short fileExtension;
            public string defExt;
            public IntPtr custData;
            public IntPtr hook;
            public string templateName;
            public IntPtr reservedPtr;
            public int reservedInt;
            public int flagsEx;

            public OpenFileName()
            {
                // Marshal.SizeOf(this) is the marshalled size, with strings as pointers, which the
                // native call reads to know the structure it was given.
                structSize = Marshal.SizeOf(this);
                // The buffer that the dialog writes the chosen path into.
                file = new string('\0', 260);
                // maxFile counts characters, so the dialog can write at most 260 characters into
                // file.
                maxFile = file.Length;
            }
        }

        /// <summary>
        /// [In, Out] has the marshaller copy the record back after the call, so ofn.file carries
        /// what the dialog wrote.
        /// </summary>
        [DllImport("Comdlg32.dll", CharSet = CharSet.Auto)]
        public static extern bool GetOpenFileName([In, Out] OpenFileName ofn);

        [DllImport("Comdlg32.dll", CharSet = CharSet.Auto)]
        private static extern bool GetSaveFileName([In, Out] OpenFileName ofn);

        // Description and pattern pairs, each part ended by a NUL, the list by one more.
        private static string Filter(params string[] filters)
        {
            var sb = new StringBuilder();
            // Entries are read two at a time, so an odd count reads past the end and throws
            // IndexOutOfRangeException, as a test checks.
            for (int i = 0; i < filters.Length; i += 2)
            {
                sb.Append(filters[i]).Append('\0').Append(filters[i + 1]).Append('\0');
            }
            // For example, Filter("vrm files", "*.vrm") gives "vrm files\0*.vrm\0\0".
            return sb.Append('\0').ToString();
        }

        // The chosen path, or null on Cancel.
        public static string FileDialog(string title, params string[] extensions)
        {
            var ofn = new OpenFileName
            {
                title = title,
                filter = Filter(extensions.SelectMany(x => new[] { x + " files", "*." + x }).ToArray()),
            };
            // Each extension gives one pair; "vrm" becomes "vrm files" and "*.vrm".
            return GetOpenFileName(ofn) ? ofn.file : null;
        }

        // The chosen path, or null on Cancel; path is the file offered at first.
        public static string SaveDialog(string title, string path)
        {
            // The offered name's extension sets both the filter and the default extension:
            // "model.vrm" gives "vrm", and a name without one gives an empty string.
            var extension = Path.GetExtension(path).TrimStart('.');
            var ofn = new OpenFileName
            {
                title = title,
                filter = Filter(extension + " files", "*." + extension),
                defExt = extension,
            };
            // Padding with NULs keeps the buffer at maxFile characters with the offered name at
            // its start; PadRight leaves a longer name unchanged.
            ofn.file = path.PadRight(ofn.maxFile, '\0');
            return GetSaveFileName(ofn) ? ofn.file : null;
        }
    }
}
