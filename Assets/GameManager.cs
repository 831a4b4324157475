using UnityEngine;

[System.Serializable]
public class GameManager : MonoBehaviour{
	public static string levelToLoad;

	public string EstadoNivel (int nivel) {
		// Level 1 is always open, a later one once the saved count reaches it.
		return nivel == 1 || nivel <= PlayerPrefs.GetInt("nivelesDesbloqueados") ? "unlocked" : "locked";
	}
}
