// Does Unity's part: makes the scene, then calls Awake and Start.
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The stub's GetComponent returns this field, so the slider named after the dirt input can be
/// reached from its GameObject.
/// </summary>
public static class Program {
	public static BikerManager Load() {
		Slider slider = new Slider { gameObject = new GameObject { name = "dirt" } };
		slider.gameObject.component = slider;
		BikerManager manager = new BikerManager {
			substanceMat = new ProceduralMaterial { inputs = { ["dirt"] = 0.25f } },
			clothTextures = new Texture2D[] { null, new Texture2D(1, 1, TextureFormat.RGB24, false) },
			sliders = new Slider[] { slider },
			mainCamera = new Camera { transform = new Transform() },
			skyboxCamera = new Camera(),
			directionalLight = new Transform()
		};
		// Awake runs before Start, and the lookup finds only non-public instance methods; if it
		// finds none, the call throws.
		foreach (string method in new string[] { "Awake", "Start" })
			typeof(BikerManager).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager, null);
		return manager;
	}

	static void Main() => System.Console.WriteLine(Load().sliders[0].value);
}
