/*
 * xUnit tests drive Example.Frame with touches and saved counts, capturing console output to check
 * which ads are shown and which scene ends up loaded.
 */
using System;
using UnityEngine;
using Xunit;

public class Tests {
	System.IO.StringWriter salida = new();

	public Tests () { Console.SetOut(salida); }

	/// <summary>
	/// The touch at (210, 110) lies in Boton2's inset, 200 to 280 by 100 to 180, so it lands on the
	/// second button.
	/// </summary>
	static void Tocar (TouchPhase phase) {
		Input.touches = new[] { new Touch { position = new Vector3(210, 110, 0), phase = phase } };
		Example.Frame();
	}

	[Fact]
	public void MenuToLevelOnPhone () {
		Application.platform = RuntimePlatform.Android;
		Application.LoadLevel("menu");
		Tocar(TouchPhase.Began);
		// Index 2 is Boton2, made after GameManager and Boton1.
		GUITexture boton2 = GameObject.liveObjects[2].transform.GetComponent<GUITexture>();
		Assert.Equal(("BotonLevelCandado", "menu"), (boton2.texture.name, Application.loadedLevelName));
		PlayerPrefs.SetInt("nivelesDesbloqueados", 2);
		Tocar(TouchPhase.Stationary);
		Assert.Equal(("BotonLevel2", "menu"), (boton2.texture.name, Application.loadedLevelName));
		Tocar(TouchPhase.Began);
		Assert.Equal(("level_2", "loading"), (GameManager.levelToLoad, Application.loadedLevelName));
		Example.Frame();
		Assert.Equal((1, "level_2"), (PlayerPrefs.GetInt("carpmacar"), Application.loadedLevelName));
		Example.Frame();
		// The whole captured output must be this one line, so no other ad was printed.
		Assert.Equal("Interstitial shown\n", salida.ToString());
		Assert.Equal("(3, 4, -10)", GameObject.liveObjects[1].transform.position.ToString());
	}

	[Fact]
	public void AdAtLevelStartByCrashCount () {
		PlayerPrefs.SetInt("carpmacar", 4);
		Application.LoadLevel("level_1");
		Example.Frame();
		PlayerPrefs.SetInt("carpmacar", 0);
		Application.LoadLevel("level_2");
		Example.Frame();
		Assert.Equal("StartApp ad shown\nStartApp ad loading\n", salida.ToString());
	}
}
