/*
 * Checks SoundEngine on the engine object from Scene: Start clears the music flag, and Update
 * plays the animation and vibrates once per frame only while the flag is set. It also checks that
 * the PlayAudioClip and StopAudioClip messages set the engine's source and the flag.
 * VariablesTests builds its own object instead, sends Start and checks the four colour presets.
 */
using UnityEngine;
using Xunit;

public class SoundEngineTests : Scene {

	[Fact]
	public void UpdateAnimatesAndVibratesOnlyWhileMusicPlays() {
		SoundEngine.musicIsPlaying = true;
		engine.SendMessage("Start");
		Assert.False(SoundEngine.musicIsPlaying);

		SoundEngine.musicIsPlaying = true;
		// The vibration count is static and keeps growing across tests, so it is compared against
		// this snapshot.
		int vibrations = Handheld.vibrations;
		engine.SendMessage("Update");
		Assert.True(engine.GetComponent<Animation>().isPlaying);
		Assert.Equal(vibrations + 1, Handheld.vibrations);

		SoundEngine.musicIsPlaying = false;
		engine.SendMessage("Update");
		Assert.False(engine.GetComponent<Animation>().isPlaying);
		// Still one more than the snapshot: an Update with the flag false does not vibrate.
		Assert.Equal(vibrations + 1, Handheld.vibrations);
	}

	[Fact]
	public void PlayAndStopAudioClipMessages() {
		engine.SendMessage("PlayAudioClip", clips[0]);
		Assert.Same(clips[0], engine.audio.clip);
		Assert.True(engine.audio.isPlaying && engine.audio.loop && SoundEngine.musicIsPlaying);

		engine.SendMessage("StopAudioClip");
		Assert.False(engine.audio.isPlaying || SoundEngine.musicIsPlaying);
	}
}

public class VariablesTests {

	[Fact]
	public void VariablesStartSetsTheColourPresets() {
		// No Scene here, so the test makes the holder itself and destroys it.
		GameObject holder = new GameObject("Variables");
		holder.AddComponent<Variables>();
		holder.SendMessage("Start");
		// The holder is gone before the asserts, but the colours are static fields and stay set.
		Object.Destroy(holder);
		Assert.Equal(new Color { r = 1, g = 1, b = 1, a = 1 }, Variables.White);
		Assert.Equal(new Color { r = 0, g = 0, b = 0, a = 1 }, Variables.Black);
		Assert.Equal(new Color { r = 1, g = 1, b = 1, a = 0.3f }, Variables.Ghost);
		Assert.Equal(new Color { r = 1, g = 1, b = 1, a = 0 }, Variables.Invisible);
	}
}
