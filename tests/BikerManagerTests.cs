/*
 * Drives BikerManager's handlers on a manager built by Program.Load and checks what they write
 * into the stubs. Screen.pixels, Input, SceneManager and Application.quit are static, so their
 * values persist between tests.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;
using UnityEngine.SceneManagement;

[TestClass]
public class BikerManagerTests {
	/// <summary>
	/// MSTest makes a new instance for each test, so each test gets a fresh manager.
	/// </summary>
	BikerManager manager = Program.Load();

	[TestMethod]
	public void ColorPickerTakesPixelUnderMouse() {
		// The first index is x, so pixels[1,0], the blue one, is the pixel at mouse position (1,
		// 0).
		Screen.pixels = new Color[,] { { new Color(1, 0, 0) }, { new Color(0, 0, 1) } };
		Input.mousePosition = new Vector3(1, 0, 0);
		manager.ChangeColor(new GameObject { name = "paint" });
		Assert.AreEqual(new Color(0, 0, 1), manager.substanceMat.inputs["paint"]);
	}

	[TestMethod]
	public void StartAndSliderShareFloatInput() {
		Assert.AreEqual(ProceduralCacheSize.NoLimit, manager.substanceMat.cacheSize);
		// 0.25 is the dirt input that Load put in the material.
		Assert.AreEqual(0.25f, manager.sliders[0].value);
		manager.sliders[0].value = 0.5f;
		manager.ChangeSliderValues(manager.sliders[0].gameObject);
		Assert.AreEqual(0.5f, manager.substanceMat.inputs["dirt"]);
	}

	[TestMethod]
	public void ClothSetsIndexedTexture() {
		manager.ChangeCloth("jacket,1");
		Assert.AreSame(manager.clothTextures[1], manager.substanceMat.inputs["jacket"]);
	}

	[TestMethod]
	public void ButtonsToggleReloadAndQuit() {
		SceneManager.active = new Scene(2);
		manager.SkyToggle();
		manager.MatchLightRotationToggle();
		manager.ResetScene();
		manager.Quit();
		Assert.AreEqual(CameraClearFlags.SolidColor, manager.skyboxCamera.clearFlags);
		Assert.AreSame(manager.mainCamera.transform, manager.directionalLight.parent);
		Assert.AreEqual(2, SceneManager.loaded);
		Assert.IsTrue(Application.quit);
	}
}
