using UnityEngine;
using Xunit;

public class LoopTests : Scene {

	[Fact]
	public void PressStartsAndStopsTheLoop() {
		Press(loops, 1);
		Assert.Same(clips[1], loops.audio.clip);
		Assert.True(loops.audio.isPlaying && loops.audio.loop && SoundEngine.musicIsPlaying);
		Assert.Equal(new[] { "action2", "action1", "action2" }, Sprites(loops));

		Press(loops, 1);
		Assert.False(loops.audio.isPlaying || SoundEngine.musicIsPlaying);
		Assert.Equal(new[] { "action2", "action2", "action2" }, Sprites(loops));
	}

	[Fact]
	public void StoppingLoopsKeepsTheFlagWhileDrumsPlay() {
		Press(drums, 2);
		Press(loops, 1);
		Press(loops, 1);
		Assert.False(loops.audio.isPlaying);
		Assert.True(SoundEngine.musicIsPlaying);
	}

	[Fact]
	public void FirstPressOfButtonZeroPlaysOnEitherPlayer() {
		Press(loops, 0);
		Press(drums, 0);
		Assert.True(loops.audio.isPlaying && drums.audio.isPlaying);
	}

	[Fact]
	public void CodeWithNoMatchingChildStartsNothing() {
		loops.GetComponent<LoopButtons>().PressChooseSound(clips[0], 7);
		Assert.False(loops.audio.isPlaying);
		Assert.Equal(-1, loops.GetComponent<LoopButtons>().loopNumber);
	}
}
