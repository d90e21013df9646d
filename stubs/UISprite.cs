// Stand-in for NGUI's UISprite: only the sprite name that the scripts set.
using UnityEngine;

public class UISprite : MonoBehaviour {
	public string spriteName;
}
