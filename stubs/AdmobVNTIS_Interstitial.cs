// Stand-in for the AdMob interstitial plug-in: an ad service, not rebuilt. It shows nothing; each
// request logs one line and is counted.
using UnityEngine;

public class AdmobVNTIS_Interstitial : MonoBehaviour
{
	public int shown;

	public void showInterstitial()
	{
		shown++;
		Debug.Log("Interstitial ad requested");
	}
}
