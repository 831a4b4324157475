/*
 * On start, builds the shared interstitial from the configured unit id and requests a load.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class reklamiste : MonoBehaviour {
	
	public string reklamKimligi;
	public static InterstitialAd reklamObjesi;
	
	void Start () {
		reklamObjesi = new InterstitialAd(reklamKimligi);
		reklamObjesi.LoadAd(new AdRequest.Builder().Build());
	}
}
