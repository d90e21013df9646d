using UnityEngine;

/// <summary>
/// Attached to a loop button; a press hands this button's clip and index to the "LOOPS" loop player.
/// </summary>
public class ChooseSound : MonoBehaviour {

	public AudioClip audioClip;
	public int codeNumber;

	void OnPress(bool pressed) {
		if (pressed) {
			GameObject.Find("LOOPS").GetComponent<LoopButtons>().PressChooseSound(audioClip, codeNumber);
		}
	}
}
