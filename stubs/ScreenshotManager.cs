// Stand-in for the ScreenshotManager plug-in, which saves the screen into the phone's photo album. The engine
// stand-in draws nothing, so the shot is a blank picture of a fixed screen size, saved as a PNG file in the
// album's folder under Application.persistentDataPath.
using System;
using System.Collections;
using System.IO;
using StbImageWriteSharp;
using UnityEngine;

public static class ScreenshotManager
{
	const int width = 480, height = 800;

	public static event Action<string> ScreenshotFinishedSaving;
#pragma warning disable 67 // nothing in the game saves an existing image
	public static event Action<string> ImageFinishedSaving;
#pragma warning restore 67

	public static IEnumerator Save(string fileName, string albumName, bool callback)
	{
		yield return new WaitForEndOfFrame();

		string folder = Path.Combine(Application.persistentDataPath, albumName);
		Directory.CreateDirectory(folder);
		string path = Path.Combine(folder, fileName + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmssfffffff") + ".png");
		using (FileStream file = File.Create(path))
			new ImageWriter().WritePng(new byte[width * height * 3], width, height, ColorComponents.RedGreenBlue, file);

		if (callback && ScreenshotFinishedSaving != null)
			ScreenshotFinishedSaving(path);
	}
}
