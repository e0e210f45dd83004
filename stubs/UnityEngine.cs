// Plain stand-in for the Unity engine, a host: the members this project calls.
#pragma warning disable CS9113
using System;
using System.IO;
using StbImageWriteSharp;

namespace UnityEngine
{
	/// <summary>
	/// Destroy does nothing here; Unity removes the object.
	/// </summary>
	public class Object { public static void Destroy (Object obj) { } }
	public class MonoBehaviour : Object { }
	public enum TextureFormat { RGB24 }
	public record struct Rect (float x, float y, float width, float height);
	public static class Screen { public static int width = 320, height = 240; }
	public static class Application { public static string persistentDataPath => Environment.CurrentDirectory; }
	public static class Debug { public static void Log (object message) => Console.WriteLine (message); }

	public class Texture2D (int width, int height, TextureFormat format, bool mipChain) : Object
	{
		public byte[] pixels = new byte[width * height * 3];
		public void ReadPixels (Rect source, int destX, int destY) => RenderTexture.active.pixels.CopyTo (pixels, 0);
		public void Apply () { }
		public byte[] EncodeToPNG () { var stream = new MemoryStream (); new ImageWriter ().WritePng (pixels, width, height, ColorComponents.RedGreenBlue, stream); return stream.ToArray (); }
	}

	public class RenderTexture (int width, int height, int depth) : Texture2D (width, height, TextureFormat.RGB24, false) { public static RenderTexture active; }
	/// <summary>
	/// Render only fills the target with byte 128; Unity instead draws the scene.
	/// </summary>
	public class Camera : Object { public static Camera main = new (); public RenderTexture targetTexture; public void Render () => Array.Fill (targetTexture.pixels, (byte) 128); }
}
