/*
 * Bridges Unity code to native iOS functions for Twitter sharing, photo album saving, email and
 * reading a product identifier. The share, save and email methods each encode a texture to PNG,
 * write it to the same screenshot file under persistent data, then pass that path to native code.
 * TakeScreenShot can supply that texture by rendering a camera offscreen.
 */
using System;
using UnityEngine;
using System.IO;
using System.Runtime.InteropServices;

namespace PRIDALIN
{
		public class OBMERASocial : MonoBehaviour
		{
				/// <summary>
				/// "__Internal" binds to functions statically linked into the iOS player.
				/// </summary>
				[DllImport("__Internal")]
				static extern void shareTwitter (string text, string pathToImage);
				
				[DllImport("__Internal")]
				static extern bool saveToPhotoAlbum (string path);
				[DllImport("__Internal")]
				static extern void sendEmail (string subject, string message, string path);
				[DllImport("__Internal")]
				static extern string ProductIdentifier ();

				public static void ShareTwitter (string text, Texture2D imgToShare)
				{
						Byte[] imgBytes = imgToShare.EncodeToPNG ();
						string path = Application.persistentDataPath + "/screenshot.png";
						File.WriteAllBytes (path, imgBytes);
						imgBytes = null;

						shareTwitter (text, path);
				}

				public static Texture2D TakeScreenShot (Camera camera)
				{
						// Sized to the screen with a 24-bit depth buffer, so a 1136x640 screen
						// yields a 1136x640 RGB24 texture without mipmaps.
						RenderTexture rt = new RenderTexture (Screen.width, Screen.height, 24);
						Texture2D screenShot = new Texture2D (Screen.width, Screen.height, TextureFormat.RGB24, false);
						camera.targetTexture = rt;
			
						camera.Render ();
			
						camera.targetTexture = null;
						// ReadPixels copies from the active render texture, so rt must be active
						// before reading.
						RenderTexture.active = rt;
			
						screenShot.ReadPixels (new Rect (0, 0, Screen.width, Screen.height), 0, 0);
						screenShot.Apply ();
			
						RenderTexture.active = null;
						UnityEngine.Object.Destroy (rt);
			
						return screenShot;
				}

				public static void SaveToPhotoAlbum (Texture2D imgToShare)
				{
						Byte[] imgBytes = imgToShare.EncodeToPNG ();
						string path = Application.persistentDataPath + "/screenshot.png";
						File.WriteAllBytes (path, imgBytes);
						imgBytes = null;
						
						// The HUD success message appears only when the native save returns true.
						if (saveToPhotoAlbum (path))
								PRIDALINHud.Instance.HideProcessingWithSuccess ("Image saved");
				}

				public static void SendEmail (string subject, string message, Texture2D imgToShare)
				{
						Byte[] imgBytes = imgToShare.EncodeToPNG ();
						string path = Application.persistentDataPath + "/screenshot.png";
						File.WriteAllBytes (path, imgBytes);
						imgBytes = null;
		
						sendEmail (subject, message, path);
				}


				public static string GetProductIdentifier ()
				{
						return ProductIdentifier ();
				}

		}
}
