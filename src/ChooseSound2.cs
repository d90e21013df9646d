using UnityEngine;

/// <summary>
/// Attached to a backing-sound button; a press hands this button's clip and index to the "DRUMS"
/// loop player.
/// </summary>
public class ChooseSound2 : MonoBehaviour {

	public AudioClip audioClip;
	public int codeNumber;
	LoopButtons MetodForChooseButton;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

	void OnPress(bool pressed) {
		if (pressed) {
			
			// codeNumber must equal this button's child index under DRUMS, or the wrong button is
			// highlighted.
			GameObject.Find("DRUMS").GetComponent<LoopButtons2>().PressChooseSound(audioClip, codeNumber);
		}
		else{}
		
	}
}
