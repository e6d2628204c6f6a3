// A plain stand-in for the Unity engine: only the members that src/BikerManager.cs uses.
using System.Collections;

namespace UnityEngine {
	/// <summary>
	/// Destroy does nothing here, unlike Unity.
	/// </summary>
	public class Object { public string name; public static void Destroy(Object obj) { } }

	public class Component : Object { public GameObject gameObject; public Transform transform; }

	public class GameObject : Object {
		public Component component;
		/// <summary>
		/// Returns the stored component and throws on a wrong type, where Unity returns null.
		/// </summary>
		public T GetComponent<T>() => (T)(object)component;
	}

	public class Transform : Component { public Transform parent; public Quaternion rotation; }

	public class Camera : Component { public CameraClearFlags clearFlags; }

	public class MonoBehaviour : Component {
		/// <summary>
		/// Runs the whole coroutine at once, where Unity spreads it across frames.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
	}

	public class WaitForEndOfFrame { }

	public enum CameraClearFlags { Skybox = 1, SolidColor }
	public enum TextureFormat { RGB24 }
	public enum ProceduralCacheSize { NoLimit = 3 }
	public enum ProceduralProcessorUsage { All = 3 }

	public record struct Color(float r, float g, float b);
	public record struct Vector3(float x, float y, float z);
	public record struct Quaternion(float x, float y, float z, float w);
	public record struct Rect(float x, float y, float width, float height);

	public static class Screen { public static int width, height; public static Color[,] pixels; }

	public static class Input { public static Vector3 mousePosition; }

	public static class Application {
		public static bool quit;
		public static void Quit() => quit = true;
	}

	public class Texture2D : Object {
		public Texture2D(int width, int height, TextureFormat format, bool mipChain) { }
		public void ReadPixels(Rect source, int destX, int destY) { }
		public void Apply() { }
		/// <summary>
		/// Reads Screen.pixels, not this texture, and ReadPixels copies nothing.
		/// </summary>
		public Color GetPixel(int x, int y) => Screen.pixels[x, y];
	}

	public class ProceduralMaterial {
		public static ProceduralProcessorUsage substanceProcessorUsage;
		public ProceduralCacheSize cacheSize;
		public Hashtable inputs = new Hashtable();
		public float GetProceduralFloat(string name) => (float)inputs[name];
		public void SetProceduralFloat(string name, float value) => inputs[name] = value;
		public void SetProceduralColor(string name, Color value) => inputs[name] = value;
		public void SetProceduralTexture(string name, Texture2D value) => inputs[name] = value;
		public void RebuildTextures() { }
	}
}

namespace UnityEngine.SceneManagement {
	public record struct Scene(int buildIndex);

	public static class SceneManager {
		public static Scene active;
		public static int loaded;
		public static Scene GetActiveScene() => active;
		public static void LoadScene(int buildIndex) => loaded = buildIndex;
	}
}

namespace UnityEngine.UI {
	public class Slider : Component { public float value; }
}
