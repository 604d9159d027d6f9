using UnityEngine;

public class SceneAmbient : MonoBehaviour {
	public Color color = new Color(1,0,0);
	// Use this for initialization
	void Start () {
		// Applied once at Start; later changes to color have no effect.
		RenderSettings.ambientLight = color;
	}
	
	void Update () {
	
	}
}
