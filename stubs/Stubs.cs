// Stand-ins for Unity, Google Mobile Ads and StartApp: only what the scripts and the start call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class GameObject {
		public static List<GameObject> liveObjects = new();
		public string name, tag;
		public Transform transform;
		public List<Component> components = new();
		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			liveObjects.Add(this);
		}
		/// <summary>
		/// Any unmatched tag gives null here, while Unity throws for a tag not defined in its tag
		/// list.
		/// </summary>
		public static GameObject FindWithTag (string tag) => liveObjects.Find(o => o.tag == tag);
		public T AddComponent<T> () where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		public T GetComponent<T> () where T : Component => components.Find(c => c is T) as T;
		public void SendMessage (string method) => components.ForEach(c => c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null));
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () where T : Component => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component {
		public static List<IEnumerator> coroutines = new();
		public void StartCoroutine (IEnumerator routine) { if (routine.MoveNext()) coroutines.Add(routine); }
	}

	public class Transform : Component { public Vector3 position; }

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
		public override string ToString () => $"({x}, {y}, {z})";
	}

	public class GUITexture : Component {
		public Texture texture;
		public System.Drawing.RectangleF pixelInset;
		public bool HitTest (Vector3 p) => pixelInset.Contains(p.x, p.y);
	}

	public class Texture { public string name; }

	public static class Resources {
		public static Texture Load (string path) => System.IO.File.Exists(AppContext.BaseDirectory + "Assets/Resources/" + path + ".png") ? new Texture { name = path } : null;
	}

	public static class PlayerPrefs {
		/// <summary>
		/// Values live only in memory for this process, unlike Unity, which saves them to disk.
		/// </summary>
		static Dictionary<string, int> ints = new();
		public static int GetInt (string key) => ints.GetValueOrDefault(key);
		public static void SetInt (string key, int value) => ints[key] = value;
	}

	public enum RuntimePlatform { LinuxPlayer, Android, IPhonePlayer }

	public static class Application {
		public static RuntimePlatform platform;
		public static string loadedLevelName;
		public static void LoadLevel (string name) => loadedLevelName = name;
	}

	public enum TouchPhase { Began, Stationary }

	public struct Touch { public Vector3 position; public TouchPhase phase; }

	public static class Input {
		public static Touch[] touches = { };
		public static Vector3 mousePosition;
		public static bool mouseDown;
		public static bool GetMouseButtonDown (int button) => mouseDown;
	}
}

namespace GoogleMobileAds.Api {
	public class AdRequest { public class Builder { public AdRequest Build () => new(); } }

	public class InterstitialAd {
		bool loaded;
		public InterstitialAd (string adUnitId) { }
		/// <summary>
		/// Loading succeeds at once with no network request, while the real ad loads asynchronously
		/// and can fail.
		/// </summary>
		public void LoadAd (AdRequest request) => loaded = true;
		public bool IsLoaded () => loaded;
		public void Show () { Console.WriteLine("Interstitial shown"); loaded = false; }
	}
}

namespace StartApp {
	public static class StartAppWrapper {
		public static void showAd () => Console.WriteLine("StartApp ad shown");
		public static void loadAd () => Console.WriteLine("StartApp ad loading");
	}
}
