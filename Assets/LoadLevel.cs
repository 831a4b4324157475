/*
 * On start, sets preference carpmacar to 1, then loads the scene named in GameManager's static
 * levelToLoad.
 */
using UnityEngine;

[System.Serializable]
public class LoadLevel : MonoBehaviour{
	public string levelToLoad;

	public void Start () {
		PlayerPrefs.SetInt("carpmacar", 1);
		Application.LoadLevel(GameManager.levelToLoad);
	}
}
