/*
 * Receives presses from ChooseSound2 through the object named DRUMS, with a clip and a child
 * index. A new index stops the current clip, starts the new one looping and marks that child
 * action1 and its siblings action2. Pressing the playing index again silences it, resets every
 * sprite and sets loopNumber back to -1.
 */
using UnityEngine;

public class LoopButtons2 : MonoBehaviour {
	
	public AudioClip chosedClip;
	Variables varBase;
	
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
		if (loopNumber != code)
		{
			if (audio.isPlaying)
			{
				audio.Stop();
			}
			// If code matches no child index, every sprite gets action2 and nothing starts, though
			// the clip was already stopped.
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
				// Clears the shared flag only when LOOPS is also silent.
				if (!GameObject.Find("LOOPS").audio.isPlaying) {
					SoundEngine.musicIsPlaying = false;
				}
				
			}
			loopNumber = -1;
		}
	}
}
