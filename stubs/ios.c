/* Plain stand-in for the iPhone side (a device): the functions behind DllImport("__Internal"). */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

void shareTwitter (char *text, char *pathToImage)
{
	dprintf (1, "shareTwitter: %s, %s\n", text, pathToImage);
}

int saveToPhotoAlbum (char *path)
{
	dprintf (1, "saveToPhotoAlbum: %s\n", path);
	return access (path, F_OK) == 0;
}

void sendEmail (char *subject, char *message, char *path)
{
	dprintf (1, "sendEmail: %s, %s, %s\n", subject, message, path);
}

char *ProductIdentifier ()
{
	char *id = getenv ("PRODUCT_IDENTIFIER");
	return strdup (id ? id : "");
}
