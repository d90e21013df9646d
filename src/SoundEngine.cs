/*
 * Each frame reads the static musicIsPlaying flag that the loop buttons set: while true it plays
 * this object's animation and vibrates the device, otherwise it stops the animation.
 */
using UnityEngine;

public class SoundEngine : MonoBehaviour {

	public static	 bool musicIsPlaying;
	float time;
	// Use this for initialization
	void Start () {
		musicIsPlaying = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (musicIsPlaying)
		{
			animation.Play();
			Handheld.Vibrate();
			Debug.Log(musicIsPlaying);
		}
		else
		{
			animation.Stop();
			Debug.Log (musicIsPlaying);
		}
		
		
	}
	void PlayAudioClip(AudioClip audioClip)
	{
		if (audio.isPlaying)
		{
			audio.Stop();
		}
		
		audio.clip = audioClip;
		audio.loop = true;
		audio.Play();
		musicIsPlaying = true;
		
	}
	
	void StopAudioClip()
	{
		audio.Stop();
		musicIsPlaying = false;
	}
}
