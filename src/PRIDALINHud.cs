/*
 * Exposes one shared instance whose single method writes the given message to the Debug log.
 */
using UnityEngine;

namespace PRIDALIN
{
		public class PRIDALINHud : MonoBehaviour
		{
				public static PRIDALINHud Instance { get; } = new PRIDALINHud ();

				public void HideProcessingWithSuccess (string message)
				{
						Debug.Log (message);
				}
		}
}
