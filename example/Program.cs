// The host's part, which the Unity engine plays in the app: it builds the objects that the scene would hold,
// sends Start, then for each argument a tap or a SoundEngine message and one frame of Update, and prints
// the state after it.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

// scene keeps every object in creation order, so Send delivers Start and Update in that order,
// while buttons holds only the tap targets searched by name.
List<GameObject> scene = new List<GameObject>(), buttons = new List<GameObject>();
GameObject loops = Add("LOOPS"), drums = Add("DRUMS"), engine = Add("SoundEngine");
loops.AddComponent<AudioSource>();
loops.AddComponent<LoopButtons>();
drums.AddComponent<AudioSource>();
drums.AddComponent<LoopButtons2>();
// Each button is parented in turn, so its code 0 to 3 equals its child index under LOOPS or DRUMS.
for (int i = 0; i < 4; i++) {
	ChooseSound loop = Button<ChooseSound>("Loop" + i, loops);
	loop.audioClip = new AudioClip { name = "loop" + i };
	loop.codeNumber = i;
	ChooseSound2 drum = Button<ChooseSound2>("Drum" + i, drums);
	drum.audioClip = new AudioClip { name = "drum" + i };
	drum.codeNumber = i;
}
engine.AddComponent<Animation>();
engine.AddComponent<AudioSource>();
engine.AddComponent<SoundEngine>();
Add("Variables").AddComponent<Variables>();
// Start reaches every component of every object, which sets the Variables colours printed on the
// next line.
Send("Start");
Console.WriteLine($"White {Variables.White}, Black {Variables.Black}, Ghost {Variables.Ghost}, Invisible {Variables.Invisible}");

foreach (string arg in args) {
	// Button names are checked first, so "Play" or "Stop" act as messages only when no button has
	// that name.
	GameObject button = buttons.Find(b => b.name == arg);
	if (button != null) {
		// A tap is a press followed by a release, both sent to every component of the button.
		button.SendMessage("OnPress", true);
		button.SendMessage("OnPress", false);
	}
	else if (arg == "Play") {
		// Each "Play" hands the engine a new clip named "song".
		engine.SendMessage("PlayAudioClip", new AudioClip { name = "song" });
	}
	else if (arg == "Stop") {
		engine.SendMessage("StopAudioClip");
	}
	else {
		Console.WriteLine($"{arg}: no such button or message");
	}
	// One Update frame follows every argument, even an unknown one.
	Send("Update");
	// vibrations is a running total since launch, not a count for this frame.
	Console.WriteLine($"{arg}: LOOPS {Clip(loops)} DRUMS {Clip(drums)} SoundEngine {Clip(engine)} | LOOPS [{Sprites(loops)}]"
		+ $" DRUMS [{Sprites(drums)}] | musicIsPlaying {SoundEngine.musicIsPlaying}"
		+ $" animation {engine.GetComponent<Animation>().isPlaying} vibrations {Handheld.vibrations}");
}

GameObject Add(string name) {
	GameObject gameObject = new GameObject(name);
	scene.Add(gameObject);
	return gameObject;
}

// The UISprite is added before the script T, and the script is returned so the caller can set its
// clip and code.
T Button<T>(string name, GameObject player) where T : Component, new() {
	GameObject button = Add(name);
	button.transform.parent = player.transform;
	button.AddComponent<UISprite>();
	buttons.Add(button);
	return button.AddComponent<T>();
}

// Objects without the named method simply ignore the message.
void Send(string message) {
	scene.ForEach(gameObject => gameObject.SendMessage(message));
}

// Prints "-" while the source is silent, otherwise the name of its current clip.
string Clip(GameObject player) {
	return player.audio.isPlaying ? player.audio.clip.name : "-";
}

// Lists the buttons in child order, with "-" for a sprite not yet named.
string Sprites(GameObject player) {
	return string.Join(" ", Enumerable.Range(0, player.transform.childCount)
		.Select(i => player.transform.GetChild(i).gameObject.GetComponent<UISprite>().spriteName ?? "-"));
}
