// Does the engine's part: creates the component, applies the Inspector's IndexSize, calls Start
// once and Update each frame, and saves PlayerPrefs when it quits. Given a language number, it
// picks that language as the game's language menu does and runs one more frame.
using System;
using System.Reflection;
using UnityEngine;

LanguageLoader loader = new LanguageLoader();
loader.IndexSize = 72;
void Call (string method) => typeof(LanguageLoader).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(loader, null);

Call("Start");
Call("Update");
if (args.Length > 0) {
	AppCount.LanguageSelected = int.Parse(args[0]);
	AppCount.LanguageChanged = true;
	Call("Update");
}
PlayerPrefs.Save();

Console.WriteLine("SelectedLanuuage = " + PlayerPrefs.GetInt("SelectedLanuuage"));
for (int i = 0; i <= 57; i++)
	Console.WriteLine("LANG" + i + " = " + PlayerPrefs.GetString("LANG" + i));
