/*
 * Lets UI controls edit a Substance procedural material, plus a few scene toggles. Each slider's
 * GameObject name must match a float property, and Start copies the material's current values into
 * the sliders. Color pickers, sliders and cloth choices each write one named property and then
 * call RebuildTextures so the change appears.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class BikerManager : MonoBehaviour {

    public ProceduralMaterial substanceMat;
	public Texture2D[] clothTextures;
	public Slider[] sliders;
	public Camera mainCamera;
	public Camera skyboxCamera;
	public Transform directionalLight;

	void Awake() {
		substanceMat.cacheSize = ProceduralCacheSize.NoLimit;
		ProceduralMaterial.substanceProcessorUsage = ProceduralProcessorUsage.All;
	}

	void Start () {
		foreach(Slider slider in sliders) {
			// setting source material slider values
			slider.value = substanceMat.GetProceduralFloat(slider.gameObject.name);
		}
	}

	public void ChangeColor(Object colorPicker) {
		StartCoroutine(GetColor(colorPicker));
	}

	/// <summary>
	/// Waiting for end of frame lets ReadPixels capture the finished screen image rather than a
	/// partly drawn one.
	/// </summary>
	IEnumerator GetColor(Object colorPicker) {
		yield return new WaitForEndOfFrame();
		int width = Screen.width;
		int height = Screen.height;
		Texture2D tex = new Texture2D (width, height, TextureFormat.RGB24, false);
		tex.ReadPixels (new Rect(0, 0, width, height), 0, 0);
		tex.Apply ();
		// Mouse position and texture pixels both start at the bottom-left, so the color under the
		// cursor is sampled.
		Color newColor = tex.GetPixel ((int)Input.mousePosition.x, (int)Input.mousePosition.y);
		Destroy (tex);
		substanceMat.SetProceduralColor ((colorPicker as GameObject).name, newColor);
		substanceMat.RebuildTextures();
	}

	public void ChangeSliderValues(Object slider) {
		substanceMat.SetProceduralFloat ((slider as GameObject).name, (slider as GameObject).GetComponent<Slider> ().value);
		substanceMat.RebuildTextures ();
	}

	/// <summary>
	/// Expects "name,index": "Cloth,2" sets property "Cloth" to clothTextures[2].
	/// </summary>
	public void ChangeCloth(string clothInfo) {
		string textureName = clothInfo.Split (',')[0];
		int clothIndex = int.Parse(clothInfo.Split (',')[1]);
		substanceMat.SetProceduralTexture (textureName, clothTextures [clothIndex]);
		substanceMat.RebuildTextures();
	}

	public void SkyToggle() {
		if (skyboxCamera.clearFlags == CameraClearFlags.SolidColor)
			skyboxCamera.clearFlags = CameraClearFlags.Skybox;
		else
			skyboxCamera.clearFlags = CameraClearFlags.SolidColor;
	}

	public void MatchLightRotationToggle() {
		if (directionalLight.parent == null) {
			// While parented, the light turns with the camera; unparenting keeps its current world
			// rotation.
			directionalLight.parent = mainCamera.transform;
			directionalLight.rotation = mainCamera.transform.rotation;
		} else {
			directionalLight.parent = null;
		}
	}

	public void ResetScene() {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex);
	}

	public void Quit() {
		Application.Quit ();
	}
}
