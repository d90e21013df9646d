/*
 * Keeps one looping clip playing on this object's AudioSource for a row of child buttons, showing
 * the chosen child with sprite action1 and every other child with action2. Start caches the
 * children in order, so a button's code has to equal its child index.
 */
using UnityEngine;

public class LoopButtons : MonoBehaviour {

	public AudioClip chosedClip;
	Variables varBase;

	/// <summary>
	/// -1 means no loop is chosen, so the first press of any child index starts playback.
	/// </summary>
	public int loopNumber = -1;
	GameObject[] loopsStore;
	int numberOfChildren;

	bool choiseOnce;

	// Use this for initialization
	void Start () {
		numberOfChildren = this.gameObject.transform.childCount;
		loopsStore = new GameObject[numberOfChildren];
		for(int i =0; i<numberOfChildren; i++)
		{
			loopsStore[i] = this.gameObject.transform.GetChild(i).gameObject;
		}

	}
	
	// Update is called once per frame
	void Update () {
		if (choiseOnce)
		{
		choiseOnce = false;
		}
	}

	public void PressChooseSound(AudioClip AC, int code)
	{
		SoundEngine.musicIsPlaying = true;
		// A different code switches loops; pressing the code already playing turns it off.
		if (loopNumber != code)
		{
			if (audio.isPlaying)
			{
				audio.Stop();
			}
			for(int i =0; i<numberOfChildren; i++)
			{
				if (i != code)
				{
					loopsStore[i].GetComponent<UISprite>().spriteName = "action2";
				}
				else
				{	
					loopNumber = code;
					audio.clip = AC;
					audio.loop = true;
					audio.Play();
					loopsStore[i].GetComponent<UISprite>().spriteName = "action1";
					
				}
			}
		}
		else
		{
			for(int i =0; i<numberOfChildren; i++)
			{
				loopsStore[i].GetComponent<UISprite>().spriteName = "action2";
				audio.Stop();
				// The shared flag clears only when DRUMS is also silent, so the other group keeps
				// the animation running.
				if (!GameObject.Find("DRUMS").audio.isPlaying) {
					SoundEngine.musicIsPlaying = false;
				}
				
			}
			loopNumber = -1;
		}
	}
}
