/*
 * Shows a level button with its numbered texture when GameManager reports the level unlocked, or a
 * padlock texture otherwise, and rechecks this every frame. On Android and iPhone, a touch
 * beginning on an unlocked button opens the level; on other platforms a left click does. Opening
 * goes through the loading scene.
 */
using UnityEngine;

[System.Serializable]
public class LoadLevelButton : MonoBehaviour{
	public int levelToLoad;
	public bool nivelDesbloqueado;
	private GameManager gameManagerScript;
	private GUITexture levelStars;

	public void Start () {
		this.gameManagerScript = GameObject.FindWithTag("GameManager").GetComponent<GameManager>();
		// The level counts as unlocked only when EstadoNivel's result, as a string, is exactly
		// "unlocked"; any other value locks it.
		if (this.gameManagerScript.EstadoNivel(this.levelToLoad).ToString() == "unlocked") {
			this.nivelDesbloqueado = true;
		} else{
			this.nivelDesbloqueado = false;
		}
		if (this.nivelDesbloqueado) {
			GetComponent<GUITexture>().texture = (Resources.Load(("BotonLevel" + this.levelToLoad)) as Texture);
		} else{
			GetComponent<GUITexture>().texture = (Resources.Load("BotonLevelCandado") as Texture);
		}
	}

	public void Update () {
		this.gameManagerScript = GameObject.FindWithTag("GameManager").GetComponent<GameManager>();
		if (this.gameManagerScript.EstadoNivel(this.levelToLoad).ToString() == "unlocked") {
			this.nivelDesbloqueado = true;
		} else{
			this.nivelDesbloqueado = false;
		}
		if (this.nivelDesbloqueado) {
			GetComponent<GUITexture>().texture = (Resources.Load(("BotonLevel" + this.levelToLoad)) as Texture);
		} else{
			GetComponent<GUITexture>().texture = (Resources.Load("BotonLevelCandado") as Texture);
		}
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
			Touch[] touches = Input.touches;
			for (int j = 0; j < touches.Length; j++) {
				if (GetComponent<GUITexture>().HitTest(touches[j].position) && touches[j].phase == TouchPhase.Began && this.nivelDesbloqueado) {
					CargarNivel(this.levelToLoad.ToString());
				}
			}
			// Returning here keeps the mouse check below from running on touch platforms.
			return;
		}
		if (Input.GetMouseButtonDown(0) && GetComponent<GUITexture>().HitTest(Input.mousePosition) && this.nivelDesbloqueado) {
			CargarNivel(this.levelToLoad.ToString());
		}
	}

	public virtual void CargarNivel (string levelToLoad) {
		// For example, levelToLoad 3 is stored as "level_3", which LoadLevel.Start later passes to
		// Application.LoadLevel.
		GameManager.levelToLoad = "level_" + levelToLoad;
		Application.LoadLevel("loading");
	}
}
