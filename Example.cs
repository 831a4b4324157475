/*
 * Runs the scripts without the engine: Main seeds the unlocked-level count and the mouse x from
 * its arguments, then runs four frames with the button down only on the second. Frame builds the
 * objects of a scene whenever the loaded level name changes and sends them Start, then sends
 * Update to every live object and steps the queued coroutines, dropping each one that has
 * finished.
 */
using System;
using System.Drawing;
using UnityEngine;

// The start: does Unity's part for the scripts.
public class Example {
	/// <summary>
	/// Name of the scene built last; a level loaded during Update is built on the following Frame.
	/// </summary>
	static string escenaActual;

	public static void Main (string[] args) {
		PlayerPrefs.SetInt("nivelesDesbloqueados", int.Parse(args[1]));
		// An argument of 2 gives (200, 100), which lies inside Boton2's inset.
		Input.mousePosition = new Vector3(int.Parse(args[0]) * 100, 100, 0);
		Application.LoadLevel("menu");
		for (int frame = 1; frame <= 4; frame++) {
			Input.mouseDown = frame == 2;
			Frame();
			Console.WriteLine("[" + escenaActual + "]");
			foreach (GameObject o in GameObject.liveObjects)
				Console.WriteLine(o.name + " " + o.transform.position + " " + o.transform.GetComponent<GUITexture>()?.texture?.name);
		}
	}

	public static void Frame () {
		if (Application.loadedLevelName != escenaActual) {
			escenaActual = Application.loadedLevelName;
			GameObject.liveObjects.Clear();
			if (escenaActual == "menu") {
				GameObject manager = new GameObject("GameManager") { tag = "GameManager" };
				manager.AddComponent<GameManager>();
				manager.AddComponent<reklamiste>();
				for (int i = 1; i <= 3; i++) {
					GameObject boton = new GameObject("Boton" + i);
					boton.AddComponent<GUITexture>().pixelInset = new RectangleF(i * 100, 100, 80, 80);
					boton.AddComponent<LoadLevelButton>().levelToLoad = i;
				}
			} else if (escenaActual == "loading") {
				new GameObject("Loading").AddComponent<LoadLevel>();
			} else {
				GameObject player = new GameObject("Player");
				player.transform.position = new Vector3(3, 4, 0);
				GameObject camara = new GameObject("Camera");
				camara.transform.position = new Vector3(0, 0, -10);
				camara.AddComponent<CameraFollow2DJS>().target = player.transform;
				camara.AddComponent<reklamgoster>();
			}
			GameObject.liveObjects.ForEach(o => o.SendMessage("Start"));
		}
		GameObject.liveObjects.ForEach(o => o.SendMessage("Update"));
		MonoBehaviour.coroutines.RemoveAll(r => !r.MoveNext());
	}
}
