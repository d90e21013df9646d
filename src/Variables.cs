/*
 * Fills four static colours with RGBA values when Start runs, so code that reads them earlier sees
 * the default all-zero colour.
 */
using UnityEngine;

public class Variables : MonoBehaviour {

	public static Color White;
	public static Color Black;
	public static Color Ghost;
	public static Color Invisible;

	public Texture OnButton;
	public Texture OffButton;
	

	// Use this for initialization
	void Start () {
		ColorIniciate();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void ColorIniciate(){
		White.a  = 1;
		White.b = 1;
		White.g = 1;
		White.r = 1;
		
		
		
		Black.a = 1;
		Black.b = 0;
		Black.g = 0;
		Black.r = 0;
		
		
		
		// Ghost is white at 30% opacity; Invisible is white with zero alpha.
		Ghost.a = 0.3f;
		Ghost.b = 1;
		Ghost.g = 1;
		Ghost.r	= 1;
		
		
		
		Invisible.a = 0;
		Invisible.b = 1;
		Invisible.g = 1;
		Invisible.r = 1;
	}
}
