// Code running beside the game: asks the game's file dialogs through the interop class.
using System;
using Il2CppUniVRM10.FirstPersonSample;

Console.WriteLine("open: " + (VRM10FileDialogForWindows.FileDialog("open VRM", "vrm") ?? "nothing chosen"));
Console.WriteLine("save: " + (VRM10FileDialogForWindows.SaveDialog("save VRM", "model.vrm") ?? "nothing chosen"));
