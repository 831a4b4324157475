/*
 * Reads a stored count at scene start; values 1 or 3 wait for reklamiste's ad to load and show it,
 * 4 or 6 show and reload a StartApp ad, others show nothing.
 */
using UnityEngine;
using System.Collections;

public class reklamgoster : MonoBehaviour {
	
	private int carpmasayisi;
	
	void Start () {
		try {
			carpmasayisi = PlayerPrefs.GetInt("carpmacar");
		} catch (System.Exception) {
			carpmasayisi = 1;
		}
		if(carpmasayisi == 1 || carpmasayisi == 3){
			StartCoroutine(ReklamiGoster());
		} else if(carpmasayisi == 4 || carpmasayisi == 6){
			try {
				StartApp.StartAppWrapper.showAd();
				StartApp.StartAppWrapper.loadAd();
			} catch (System.Exception) {
			}
		}
		
	}
	
	IEnumerator ReklamiGoster()
	{       
		// Polls once per frame, so if the ad never loads, this coroutine waits forever without
		// showing anything.
		while (!reklamiste.reklamObjesi.IsLoaded()) {
			yield return null;
		}
		
		reklamiste.reklamObjesi.Show();
	}
	
	// Update is called once per frame
	void Update () {
	}
}
