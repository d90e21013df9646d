using UnityEngine;
using Xunit;

public class DrumTests : Scene {

	[Fact]
	public void PressStartsSwitchesAndStopsTheDrumLoop() {
		Press(drums, 1);
		Assert.Same(clips[1], drums.audio.clip);
		Assert.True(drums.audio.isPlaying && drums.audio.loop && SoundEngine.musicIsPlaying);
		Assert.Equal(new[] { "action2", "action1", "action2" }, Sprites(drums));

		Press(drums, 2);
		Assert.Same(clips[2], drums.audio.clip);
		Assert.True(drums.audio.isPlaying);
		Assert.Equal(new[] { "action2", "action2", "action1" }, Sprites(drums));

		Press(drums, 2);
		Assert.False(drums.audio.isPlaying || SoundEngine.musicIsPlaying);
		Assert.Equal(new[] { "action2", "action2", "action2" }, Sprites(drums));
	}

	[Fact]
	public void StoppingDrumsKeepsTheFlagWhileLoopsPlay() {
		Press(loops, 1);
		Press(drums, 1);
		Press(drums, 1);
		Assert.False(drums.audio.isPlaying);
		Assert.True(SoundEngine.musicIsPlaying);
	}

	[Fact]
	public void ReleaseChangesNothing() {
		Press(drums, 1, false);
		Assert.False(drums.audio.isPlaying || SoundEngine.musicIsPlaying);
		Assert.Equal(new string[3], Sprites(drums));
	}
}
