/*
 * Checks that the LOOPS and DRUMS players answer their buttons in the same way. A press starts
 * that button's clip on loop and sets the music flag. A press on another button switches the clip,
 * and a second press on the playing button stops it. Each test gets a fresh scene from the Scene
 * constructor, and Dispose removes that scene's objects afterwards. Further tests cover releases,
 * unmatched codes and the shared flag while the other player still sounds.
 */
using UnityEngine;
using Xunit;

// LOOPS (LoopButtons, pressed through ChooseSound) and DRUMS (LoopButtons2, through ChooseSound2).
public class PlayerTests : Scene {

	[Theory]
	[InlineData("LOOPS")]
	[InlineData("DRUMS")]
	public void PressStartsSwitchesAndStopsTheLoop(string name) {
		GameObject player = GameObject.Find(name);
		Press(player, 0);
		Assert.Same(clips[0], player.audio.clip);
		Assert.True(player.audio.isPlaying && player.audio.loop && SoundEngine.musicIsPlaying);
		// The pressed button's sprite reads "action1" and every other button in that player reads
		// "action2".
		Assert.Equal(new[] { "action1", "action2", "action2" }, Sprites(player));

		Press(player, 2);
		Assert.Same(clips[2], player.audio.clip);
		Assert.True(player.audio.isPlaying);
		Assert.Equal(new[] { "action2", "action2", "action1" }, Sprites(player));

		// Pressing the playing button again stops it and clears the flag, because no other player
		// sounds.
		Press(player, 2);
		Assert.False(player.audio.isPlaying || SoundEngine.musicIsPlaying);
		Assert.Equal(new[] { "action2", "action2", "action2" }, Sprites(player));
	}

	[Theory]
	[InlineData("LOOPS", "DRUMS")]
	[InlineData("DRUMS", "LOOPS")]
	public void StoppingKeepsTheFlagWhileTheOtherPlayerSounds(string name, string other) {
		// The other player is started first, so it alone should keep the static flag set after
		// this player stops.
		Press(GameObject.Find(other), 1);
		Press(GameObject.Find(name), 1);
		Press(GameObject.Find(name), 1);
		Assert.False(GameObject.Find(name).audio.isPlaying);
		Assert.True(SoundEngine.musicIsPlaying);
	}

	[Theory]
	[InlineData("LOOPS")]
	[InlineData("DRUMS")]
	public void ReleaseChangesNothing(string name) {
		// With pressed false nothing starts, and the sprites stay null, as new string[3] holds
		// three nulls.
		Press(GameObject.Find(name), 1, false);
		Assert.False(GameObject.Find(name).audio.isPlaying || SoundEngine.musicIsPlaying);
		Assert.Equal(new string[3], Sprites(GameObject.Find(name)));
	}

	[Fact]
	public void CodeWithNoMatchingChildStartsNothing() {
		GameObject loops = GameObject.Find("LOOPS");
		// Code 7 matches none of the children 0 to 2, so nothing plays and loopNumber stays -1.
		loops.GetComponent<LoopButtons>().PressChooseSound(clips[0], 7);
		Assert.False(loops.audio.isPlaying);
		Assert.Equal(-1, loops.GetComponent<LoopButtons>().loopNumber);
	}
}
