using UnityEngine;

public class RefreshMaterial : MonoBehaviour {

	public Material backgroundMaterial;
	
	private UITexture texture;
	
	private Texture2D tex;
	
	public GameObject RefreshWidget;
	
	// Use this for initialization
	void Start () {
		
		texture = GetComponent<UITexture>();
		
		// The UITexture must be on the same object, or this throws.
		texture.material = backgroundMaterial;
	}
	
	// Update is called once per frame
	void Update () {
	
		// Marking the widget dirty each frame makes NGUI redraw the material.
		NGUITools.SetDirty(texture);
	}
}
