// Stand-in for the Appodeal SDK: logs each show; there is no ad network here.
namespace AppodealAds.Unity.Api
{
	public class Appodeal
	{
		public static void show(int adTypes)
		{
			UnityEngine.Debug.Log("Appodeal show " + adTypes);
		}
	}
}
