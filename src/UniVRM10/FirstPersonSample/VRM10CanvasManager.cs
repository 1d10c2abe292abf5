/*
 * Gives the sample its two buttons, an await caller that never waits, and a path chooser that
 * opens the modal open dialog and passes only a non-empty path to its callback.
 */
using System;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.UI;
using VRMShaders;

namespace UniVRM10.FirstPersonSample
{
    public class VRM10CanvasManager : MonoBehaviour
    {
        public Button LoadVRMButton;
        public Button LoadBVHButton;

        public IAwaitCaller AwaitCaller { get; } = new ImmediateCaller();

        // The dialog is modal: the task is complete when it closes. Null on Cancel.
        public Task<string> GetPathAsync(string title, string pattern)
        {
            // The pattern "*.vrm" becomes "vrm", the bare extension that FileDialog expects.
            return Task.FromResult(VRM10FileDialogForWindows.FileDialog(title, pattern.TrimStart('*', '.')));
        }

        public async void ChooseReadPathAsync(string title, string extension, Action<string> onSelected)
        {
            var path = await GetPathAsync(title, "*." + extension);
            // Null, on Cancel, and an empty path both skip the callback.
            if (!String.IsNullOrEmpty(path))
            {
                onSelected(path);
            }
        }
    }
}
