/*
 * Passes one Texture2D from Camera.main, plus command-line arguments 0 to 2, to three calls, then
 * logs one more.
 */
using UnityEngine;
using PRIDALIN;

Texture2D screenShot = OBMERASocial.TakeScreenShot (Camera.main);
OBMERASocial.ShareTwitter (args[0], screenShot);
OBMERASocial.SaveToPhotoAlbum (screenShot);
OBMERASocial.SendEmail (args[1], args[2], screenShot);
Debug.Log ("Product identifier: " + OBMERASocial.GetProductIdentifier ());
